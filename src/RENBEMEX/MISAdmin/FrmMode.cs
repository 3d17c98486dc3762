/*
 * Modal dialog that lets the user pick MIS or SBS mode and reports the choice through the form's
 * Tag.
 */
using System;
using System.Windows.Forms;

namespace RENBEMEX.MISAdmin
{
    public class FrmMode : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rcbSBS;
        private System.Windows.Forms.RadioButton rcbMIS;
        private System.Windows.Forms.Button btnOK;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rcbMIS = new System.Windows.Forms.RadioButton();
            this.rcbSBS = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(73, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Choose Mode MIS/SBS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rcbSBS);
            this.panel1.Controls.Add(this.rcbMIS);
            this.panel1.Location = new System.Drawing.Point(84, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(138, 55);
            this.panel1.TabIndex = 1;
            // 
            // rcbMIS
            // 
            this.rcbMIS.AutoSize = true;
            this.rcbMIS.Location = new System.Drawing.Point(44, 7);
            this.rcbMIS.Name = "rcbMIS";
            this.rcbMIS.Size = new System.Drawing.Size(44, 17);
            this.rcbMIS.TabIndex = 0;
            this.rcbMIS.TabStop = true;
            this.rcbMIS.Text = "MIS";
            this.rcbMIS.UseVisualStyleBackColor = true;
            // 
            // rcbSBS
            // 
            this.rcbSBS.AutoSize = true;
            this.rcbSBS.Location = new System.Drawing.Point(44, 27);
            this.rcbSBS.Name = "rcbSBS";
            this.rcbSBS.Size = new System.Drawing.Size(46, 17);
            this.rcbSBS.TabIndex = 1;
            this.rcbSBS.TabStop = true;
            this.rcbSBS.Text = "SBS";
            this.rcbSBS.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 111);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmMode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 149);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMode";
            this.Text = "MIS/SBS Settings";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public FrmMode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tag becomes the boxed int 1 for MIS or 2 for SBS. If neither button is checked, Tag
        /// keeps its previous value, which is null on a fresh form. The form closes in every case,
        /// so the caller reads Tag after ShowDialog returns and must allow for null.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if(this.rcbMIS.Checked)
            {
                Tag = 1; // MIS
            }
            else if (this.rcbSBS.Checked)
            {
                Tag = 2; // SBS
            }

            this.Close();
        }
    }
}
