/*
 * A small Windows form sends fixed on and off commands through AHP and shows each action that the
 * ActiveHome object reports. The Load handler creates the AHP instance and subscribes to its
 * RecvAction event. The button handlers depend on this, because X10cmd stays null until Load has
 * run. Each received action fills the Events text boxes with its action name and five parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ActiveHomeScriptLib;

namespace X10Monitor
{
    public class formMain : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonA3On;
        private System.Windows.Forms.Button buttonA3Off;
        private System.Windows.Forms.GroupBox groupBoxEvents;
        private System.Windows.Forms.TextBox textBoxEventParam4;
        private System.Windows.Forms.Label labelEventParam4;
        private System.Windows.Forms.TextBox textBoxEventParam3;
        private System.Windows.Forms.Label labelEventParam3;
        private System.Windows.Forms.TextBox textBoxEventParam2;
        private System.Windows.Forms.Label labelEventParam2;
        private System.Windows.Forms.TextBox textBoxEventParam1;
        private System.Windows.Forms.Label labelEventParam1;
        private System.Windows.Forms.TextBox textBoxEventAction;
        private System.Windows.Forms.Label labelEventAction;
        private System.Windows.Forms.TextBox textBoxEventParam5;
        private System.Windows.Forms.Label labelEventParam5;
        private AHP X10cmd;

        public formMain()
        {
            InitializeComponent();
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.buttonA3On = new System.Windows.Forms.Button();
            this.buttonA3Off = new System.Windows.Forms.Button();
            this.groupBoxEvents = new System.Windows.Forms.GroupBox();
            this.textBoxEventParam5 = new System.Windows.Forms.TextBox();
            this.labelEventParam5 = new System.Windows.Forms.Label();
            this.textBoxEventParam4 = new System.Windows.Forms.TextBox();
            this.labelEventParam4 = new System.Windows.Forms.Label();
            this.textBoxEventParam3 = new System.Windows.Forms.TextBox();
            this.labelEventParam3 = new System.Windows.Forms.Label();
            this.textBoxEventParam2 = new System.Windows.Forms.TextBox();
            this.labelEventParam2 = new System.Windows.Forms.Label();
            this.textBoxEventParam1 = new System.Windows.Forms.TextBox();
            this.labelEventParam1 = new System.Windows.Forms.Label();
            this.textBoxEventAction = new System.Windows.Forms.TextBox();
            this.labelEventAction = new System.Windows.Forms.Label();
            this.groupBoxEvents.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonA3On
            // 
            this.buttonA3On.Location = new System.Drawing.Point(13, 13);
            this.buttonA3On.Name = "buttonA3On";
            this.buttonA3On.Size = new System.Drawing.Size(110, 23);
            this.buttonA3On.TabIndex = 0;
            this.buttonA3On.Text = "A3 ON";
            this.buttonA3On.UseVisualStyleBackColor = true;
            this.buttonA3On.Click += new System.EventHandler(this.buttonA3On_Click);
            // 
            // buttonA3Off
            // 
            this.buttonA3Off.Location = new System.Drawing.Point(129, 13);
            this.buttonA3Off.Name = "buttonA3Off";
            this.buttonA3Off.Size = new System.Drawing.Size(119, 23);
            this.buttonA3Off.TabIndex = 1;
            this.buttonA3Off.Text = "A3 OFF";
            this.buttonA3Off.UseVisualStyleBackColor = true;
            this.buttonA3Off.Click += new System.EventHandler(this.buttonA3Off_Click);
            // 
            // groupBoxEvents
            // 
            this.groupBoxEvents.Controls.Add(this.textBoxEventParam5);
            this.groupBoxEvents.Controls.Add(this.labelEventParam5);
            this.groupBoxEvents.Controls.Add(this.textBoxEventParam4);
            this.groupBoxEvents.Controls.Add(this.labelEventParam4);
            this.groupBoxEvents.Controls.Add(this.textBoxEventParam3);
            this.groupBoxEvents.Controls.Add(this.labelEventParam3);
            this.groupBoxEvents.Controls.Add(this.textBoxEventParam2);
            this.groupBoxEvents.Controls.Add(this.labelEventParam2);
            this.groupBoxEvents.Controls.Add(this.textBoxEventParam1);
            this.groupBoxEvents.Controls.Add(this.labelEventParam1);
            this.groupBoxEvents.Controls.Add(this.textBoxEventAction);
            this.groupBoxEvents.Controls.Add(this.labelEventAction);
            this.groupBoxEvents.Location = new System.Drawing.Point(13, 72);
            this.groupBoxEvents.Name = "groupBoxEvents";
            this.groupBoxEvents.Size = new System.Drawing.Size(235, 178);
            this.groupBoxEvents.TabIndex = 3;
            this.groupBoxEvents.TabStop = false;
            this.groupBoxEvents.Text = "Events";
            // 
            // textBoxEventParam5
            // 
            this.textBoxEventParam5.Location = new System.Drawing.Point(80, 147);
            this.textBoxEventParam5.Name = "textBoxEventParam5";
            this.textBoxEventParam5.Size = new System.Drawing.Size(149, 20);
            this.textBoxEventParam5.TabIndex = 11;
            // 
            // labelEventParam5
            // 
            this.labelEventParam5.AutoSize = true;
            this.labelEventParam5.Location = new System.Drawing.Point(7, 150);
            this.labelEventParam5.Name = "labelEventParam5";
            this.labelEventParam5.Size = new System.Drawing.Size(67, 13);
            this.labelEventParam5.TabIndex = 10;
            this.labelEventParam5.Text = "Parameter 5:";
            // 
            // textBoxEventParam4
            // 
            this.textBoxEventParam4.Location = new System.Drawing.Point(80, 121);
            this.textBoxEventParam4.Name = "textBoxEventParam4";
            this.textBoxEventParam4.Size = new System.Drawing.Size(149, 20);
            this.textBoxEventParam4.TabIndex = 9;
            // 
            // labelEventParam4
            // 
            this.labelEventParam4.AutoSize = true;
            this.labelEventParam4.Location = new System.Drawing.Point(7, 124);
            this.labelEventParam4.Name = "labelEventParam4";
            this.labelEventParam4.Size = new System.Drawing.Size(67, 13);
            this.labelEventParam4.TabIndex = 8;
            this.labelEventParam4.Text = "Parameter 4:";
            // 
            // textBoxEventParam3
            // 
            this.textBoxEventParam3.Location = new System.Drawing.Point(80, 95);
            this.textBoxEventParam3.Name = "textBoxEventParam3";
            this.textBoxEventParam3.Size = new System.Drawing.Size(149, 20);
            this.textBoxEventParam3.TabIndex = 7;
            // 
            // labelEventParam3
            // 
            this.labelEventParam3.AutoSize = true;
            this.labelEventParam3.Location = new System.Drawing.Point(7, 98);
            this.labelEventParam3.Name = "labelEventParam3";
            this.labelEventParam3.Size = new System.Drawing.Size(67, 13);
            this.labelEventParam3.TabIndex = 6;
            this.labelEventParam3.Text = "Parameter 3:";
            // 
            // textBoxEventParam2
            // 
            this.textBoxEventParam2.Location = new System.Drawing.Point(80, 69);
            this.textBoxEventParam2.Name = "textBoxEventParam2";
            this.textBoxEventParam2.Size = new System.Drawing.Size(149, 20);
            this.textBoxEventParam2.TabIndex = 5;
            // 
            // labelEventParam2
            // 
            this.labelEventParam2.AutoSize = true;
            this.labelEventParam2.Location = new System.Drawing.Point(7, 72);
            this.labelEventParam2.Name = "labelEventParam2";
            this.labelEventParam2.Size = new System.Drawing.Size(67, 13);
            this.labelEventParam2.TabIndex = 4;
            this.labelEventParam2.Text = "Parameter 2:";
            // 
            // textBoxEventParam1
            // 
            this.textBoxEventParam1.Location = new System.Drawing.Point(80, 43);
            this.textBoxEventParam1.Name = "textBoxEventParam1";
            this.textBoxEventParam1.Size = new System.Drawing.Size(149, 20);
            this.textBoxEventParam1.TabIndex = 3;
            // 
            // labelEventParam1
            // 
            this.labelEventParam1.AutoSize = true;
            this.labelEventParam1.Location = new System.Drawing.Point(7, 46);
            this.labelEventParam1.Name = "labelEventParam1";
            this.labelEventParam1.Size = new System.Drawing.Size(67, 13);
            this.labelEventParam1.TabIndex = 2;
            this.labelEventParam1.Text = "Parameter 1:";
            // 
            // textBoxEventAction
            // 
            this.textBoxEventAction.Location = new System.Drawing.Point(53, 17);
            this.textBoxEventAction.Name = "textBoxEventAction";
            this.textBoxEventAction.Size = new System.Drawing.Size(176, 20);
            this.textBoxEventAction.TabIndex = 1;
            // 
            // labelEventAction
            // 
            this.labelEventAction.AutoSize = true;
            this.labelEventAction.Location = new System.Drawing.Point(7, 20);
            this.labelEventAction.Name = "labelEventAction";
            this.labelEventAction.Size = new System.Drawing.Size(40, 13);
            this.labelEventAction.TabIndex = 0;
            this.labelEventAction.Text = "Action:";
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 260);
            this.Controls.Add(this.groupBoxEvents);
            this.Controls.Add(this.buttonA3Off);
            this.Controls.Add(this.buttonA3On);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formMain";
            this.Text = "AHP Command";
            this.Load += new System.EventHandler(this.formMain_Load);
            this.groupBoxEvents.ResumeLayout(false);
            this.groupBoxEvents.PerformLayout();
            this.ResumeLayout(false);

        }

		/// <summary>
		/// Every argument goes through ToString, so a null argument would throw here. The reserved
		/// argument is not shown.
		/// </summary>
		private void AHPX10_RecvAction(object bszAction, object bszParm1, object bszParm2, object bszParm3, object bszParm4, object bszParm5, object bszReserved)
		{
            textBoxEventAction.Text = bszAction.ToString();
            textBoxEventParam1.Text = bszParm1.ToString();
            textBoxEventParam2.Text = bszParm2.ToString();
            textBoxEventParam3.Text = bszParm3.ToString();
            textBoxEventParam4.Text = bszParm4.ToString();
            textBoxEventParam5.Text = bszParm5.ToString();
		}

        private void buttonA3On_Click(object sender, EventArgs e)
        {
            // Sends the literal command a3 on. AHP catches send failures and shows a message box
            // instead of throwing.
            X10cmd.sendDevControl("a3 on");
        }

        private void buttonA3Off_Click(object sender, EventArgs e)
        {
            X10cmd.sendDevControl("a3 off");
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            X10cmd = new AHP();
            // Subscribing on the same instance the buttons use keeps sent commands and received
            // events on one ActiveHome object.
            X10cmd.AHPX10.RecvAction += AHPX10_RecvAction;
        }
    }
}
