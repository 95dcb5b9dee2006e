/*
 * A preferences dialog that exposes its checkboxes as public fields, all of which start checked. A
 * change to any of the five checkboxes sets the volatile prefchanged flag, and nothing in this
 * class clears it. Closing is cancelled and the form is only hidden, so one instance and its
 * checkbox states last across showings.
 */
namespace Thumbnails
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Messaging;
    using System.Runtime;
    using System.Runtime.Versioning;
    using System.Windows.Forms;

    public class Form2 : System.Windows.Forms.Form
    {
        public System.Windows.Forms.CheckBox SHOWROTATED;
        /// <summary>
        /// Stays true after any checkbox change until something outside this class resets it;
        /// volatile means a read from another thread sees the latest write.
        /// </summary>
        public volatile bool prefchanged;
        private System.ComponentModel.Container components;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox METAEXPOSURE;
        public System.Windows.Forms.CheckBox METADATETIME;
        public System.Windows.Forms.CheckBox METACAMERA;
        public System.Windows.Forms.CheckBox METALENS;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.CheckBox CACHETHUMBS;

        public Form2()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SHOWROTATED = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.METALENS = new System.Windows.Forms.CheckBox();
            this.METAEXPOSURE = new System.Windows.Forms.CheckBox();
            this.METADATETIME = new System.Windows.Forms.CheckBox();
            this.METACAMERA = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CACHETHUMBS = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // SHOWROTATED
            //
            this.SHOWROTATED.AutoSize = true;
            this.SHOWROTATED.Checked = true;
            this.SHOWROTATED.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SHOWROTATED.Location = new System.Drawing.Point(12, 12);
            this.SHOWROTATED.Name = "SHOWROTATED";
            this.SHOWROTATED.Size = new System.Drawing.Size (115, 17);
            this.SHOWROTATED.TabIndex = 1;
            this.SHOWROTATED.Text = "Rotate Thumbnails";
            this.SHOWROTATED.UseVisualStyleBackColor = true;
            this.SHOWROTATED.CheckedChanged += new System.EventHandler(this.SHOWROTATED_CheckedChanged);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.METALENS);
            this.groupBox1.Controls.Add (this.METAEXPOSURE);
            this.groupBox1.Controls.Add (this.METADATETIME);
            this.groupBox1.Controls.Add(this.METACAMERA);
            this.groupBox1.Location = new System.Drawing.Point(12, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(171, 124);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Meta Data Display";
            //METALENS
            this.METALENS.AutoSize = true;
            this.METALENS.Checked = true;
            this.METALENS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.METALENS.Location = new System.Drawing.Point(6, 92);
            this.METALENS.Name = "METALENS";
            this.METALENS.Size = new System.Drawing.Size(77, 17);
            this.METALENS.TabIndex = 3;
            this.METALENS.Text = "Lens Used";
            this.METALENS.UseVisualStyleBackColor = true;
            this.METALENS.CheckedChanged += new System.EventHandler(this.SHOWROTATED_CheckedChanged);
            // METAEXPOSURE
            //
            this.METAEXPOSURE.AutoSize = true;
            this.METAEXPOSURE.Checked = true;
            this.METAEXPOSURE.CheckState = System.Windows.Forms.CheckState.Checked;
            this.METAEXPOSURE.Location = new System.Drawing.Point(6, 68);
            this.METAEXPOSURE.Name = "METAEXPOSURE";
            this.METAEXPOSURE.Size = new System.Drawing.Size(96, 17);
            this.METAEXPOSURE.TabIndex = 2;
            this.METAEXPOSURE.Text = "Exposure Data";
            this.METAEXPOSURE.UseVisualStyleBackColor = true;
            this.METAEXPOSURE.CheckedChanged += new System.EventHandler(this.SHOWROTATED_CheckedChanged);
            //
            // METADATETIME
            //
            this.METADATETIME.AutoSize = true;
            this.METADATETIME.Checked = true;
            this.METADATETIME.CheckState = System.Windows.Forms.CheckState.Checked;
            this.METADATETIME.Location = new System.Drawing.Point(6, 22);
            this.METADATETIME.Name = "METADATETIME";
            this.METADATETIME.Size = new System.Drawing.Size(82, 17);
            this.METADATETIME.TabIndex = 1;
            this.METADATETIME.Text = "Time Stamp";
            this.METADATETIME.UseVisualStyleBackColor = true;
            this.METADATETIME.CheckedChanged += new System.EventHandler(this.SHOWROTATED_CheckedChanged);
            //
            // METACAMERA
            //
            this.METACAMERA.AutoSize = true;
            this.METACAMERA.Checked = true;
            this.METACAMERA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.METACAMERA.Location = new System.Drawing.Point(6, 45);
            this.METACAMERA.Name = "METACAMERA";
            this.METACAMERA.Size = new System.Drawing.Size(62, 17);
            this.METACAMERA.TabIndex = 0;
            this.METACAMERA.Text = "Camera";
            this.METACAMERA.UseVisualStyleBackColor = true;
            this.METACAMERA.CheckedChanged += new System.EventHandler(this.SHOWROTATED_CheckedChanged);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Settings will update on next redraw";
            //
            // CACHETHUMBS
            //
            this.CACHETHUMBS.AutoSize = true;
            this.CACHETHUMBS.Checked = true;
            this.CACHETHUMBS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CACHETHUMBS.Location = new System.Drawing.Point(12, 36);
            this.CACHETHUMBS.Name = "CACHETHUMBS";
            this.CACHETHUMBS.Size = new System.Drawing.Size(114, 17);
            this.CACHETHUMBS.TabIndex = 4;
            this.CACHETHUMBS.Text = "Cache Thumbnails";
            this.CACHETHUMBS.UseVisualStyleBackColor = true;
            this.CACHETHUMBS.CheckedChanged += new System.EventHandler(this.CACHETHUMBS_CheckedChanged);
            //
            // Form2
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(195, 233);
            this.Controls.Add(this.CACHETHUMBS);
		    this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.SHOWROTATED);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form2";
            this.ShowInTaskbar = false;
            this.Text = "Preferences";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void button1_Click(object sender, System.EventArgs e)
        {
        }

        private void Form2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and its controls undisposed, so it can be shown
            // again with the same settings.
            e.Cancel = true;
            this.Visible = false;
        }

        /// <summary>
        /// This handler is shared: the four metadata checkboxes are also wired to it.
        /// </summary>
        private void SHOWROTATED_CheckedChanged(object sender, System.EventArgs e)
        {
            prefchanged = true;
        }

        private void CACHETHUMBS_CheckedChanged(object sender, System.EventArgs e)
        {
            prefchanged = true;
        }
    }
}
