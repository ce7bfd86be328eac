namespace UV8D
{
    partial class FormModel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblStart = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStart, lblEnd
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(90, 12);
            this.lblStart.Name = "lblStart";
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(190, 12);
            this.lblEnd.Name = "lblEnd";
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.lblEnd);
            // 
            // lblBand, txtFrequency: 每个频段一行，起始和结束
            // 
            for (int i = 0; i < 4; i++)
            {
                this.lblBand[i] = new System.Windows.Forms.Label();
                this.lblBand[i].AutoSize = true;
                this.lblBand[i].Location = new System.Drawing.Point(16, 40 + i * 30);
                this.lblBand[i].Name = "lblBand" + (i + 1);
                this.Controls.Add(this.lblBand[i]);
                for (int j = 0; j < 2; j++)
                {
                    this.txtFrequency[i * 2 + j] = new System.Windows.Forms.TextBox();
                    this.txtFrequency[i * 2 + j].Location = new System.Drawing.Point(90 + j * 100, 36 + i * 30);
                    this.txtFrequency[i * 2 + j].MaxLength = 6;
                    this.txtFrequency[i * 2 + j].Name = "txtFrequency" + (i * 2 + j + 1);
                    this.txtFrequency[i * 2 + j].Size = new System.Drawing.Size(90, 21);
                    this.Controls.Add(this.txtFrequency[i * 2 + j]);
                }
            }
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(105, 164);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(190, 164);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            // 
            // FormModel
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 204);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormModel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormModel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label[] lblBand = new System.Windows.Forms.Label[4];
        private System.Windows.Forms.TextBox[] txtFrequency = new System.Windows.Forms.TextBox[8];
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
