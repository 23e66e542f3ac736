namespace RegEx_Validator
{
    partial class frmViewMatches
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMatches = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtMatches
            // 
            this.txtMatches.BackColor = System.Drawing.SystemColors.Window;
            this.txtMatches.Location = new System.Drawing.Point(12, 12);
            this.txtMatches.Multiline = true;
            this.txtMatches.Name = "txtMatches";
            this.txtMatches.ReadOnly = true;
            this.txtMatches.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMatches.Size = new System.Drawing.Size(360, 237);
            this.txtMatches.TabIndex = 0;
            this.txtMatches.WordWrap = false;
            // 
            // frmViewMatches
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.txtMatches);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewMatches";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtMatches;
    }
}
