/*
 * Passes a command string to the ActiveHome object using the sendplc action.
 */
using System;
using System.Windows.Forms;
using ActiveHomeScriptLib;
public class AHP
{
    public ActiveHome AHPX10 = new ActiveHomeClass();

    public string sendDevControl(string command)
    {
        try
        {
            AHPX10.SendAction("sendplc", command.ToString(), "", "");
        }
        catch
        {
            // A failed send only shows a message box, and the caller still gets an empty string.
            MessageBox.Show("Error", "Send Action");
        }
        return "";
    }
}
