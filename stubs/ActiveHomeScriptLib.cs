// Stand-in for the ActiveHome scripting library, which drives the X10 power-line interface, a
// device that can't be had here. It carries out "sendplc" by writing it to standard output, and
// reports the command back through RecvAction as the interface hears it on the line.
using System;
using System.Text.RegularExpressions;

namespace ActiveHomeScriptLib
{
    public delegate void RecvActionEventHandler(object bszAction, object bszParm1, object bszParm2, object bszParm3, object bszParm4, object bszParm5, object bszReserved);

    public interface ActiveHome
    {
        void SendAction(object action, object command, object reserved1, object reserved2);

        event RecvActionEventHandler RecvAction;
    }

    public class ActiveHomeClass : ActiveHome
    {
        public event RecvActionEventHandler RecvAction;

        public void SendAction(object action, object command, object reserved1, object reserved2)
        {
            if (!"sendplc".Equals(action))
            {
                throw new ArgumentException("Unknown action: " + action);
            }
            string[] words = command.ToString().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || !Regex.IsMatch(words[0], "^[a-p](1[0-6]|[1-9])$", RegexOptions.IgnoreCase))
            {
                throw new ArgumentException("No module address: " + command);
            }
            Console.WriteLine(action + " " + command);
            string[] parms = new string[5];
            for (int i = 0; i < parms.Length; i++)
            {
                parms[i] = i < words.Length ? words[i] : "";
            }
            if (RecvAction != null)
            {
                RecvAction(action, parms[0], parms[1], parms[2], parms[3], parms[4], "");
            }
        }
    }
}
