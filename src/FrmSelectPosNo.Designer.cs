namespace XA_PTC1 {
    partial class FrmSelectPosNo {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectPosNo));
            this.label1 = new System.Windows.Forms.Label();
            this.cmdSelectPosiCancel = new System.Windows.Forms.Button();
            this.cmdSelectPosiOk = new System.Windows.Forms.Button();
            this.lblEndPosiMoji = new System.Windows.Forms.Label();
            this.lblStartPosiMoji = new System.Windows.Forms.Label();
            this.lblSetumeiSelectNo = new System.Windows.Forms.Label();
            this.numStartNo = new System.Windows.Forms.NumericUpDown();
            this.numEndNo = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numStartNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndNo)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(96, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 1);
            this.label1.TabIndex = 15;
            // 
            // cmdSelectPosiCancel
            // 
            this.cmdSelectPosiCancel.Location = new System.Drawing.Point(239, 79);
            this.cmdSelectPosiCancel.Name = "cmdSelectPosiCancel";
            this.cmdSelectPosiCancel.Size = new System.Drawing.Size(76, 22);
            this.cmdSelectPosiCancel.TabIndex = 3;
            this.cmdSelectPosiCancel.Tag = "1404";
            this.cmdSelectPosiCancel.Text = "キャンセル";
            this.cmdSelectPosiCancel.UseVisualStyleBackColor = true;
            this.cmdSelectPosiCancel.Click += new System.EventHandler(this.cmdSelectPosiCancel_Click);
            // 
            // cmdSelectPosiOk
            // 
            this.cmdSelectPosiOk.Location = new System.Drawing.Point(239, 51);
            this.cmdSelectPosiOk.Name = "cmdSelectPosiOk";
            this.cmdSelectPosiOk.Size = new System.Drawing.Size(76, 22);
            this.cmdSelectPosiOk.TabIndex = 2;
            this.cmdSelectPosiOk.Tag = "1403";
            this.cmdSelectPosiOk.Text = "OK";
            this.cmdSelectPosiOk.UseVisualStyleBackColor = true;
            this.cmdSelectPosiOk.Click += new System.EventHandler(this.cmdSelectPosiOk_Click);
            // 
            // lblEndPosiMoji
            // 
            this.lblEndPosiMoji.AutoSize = true;
            this.lblEndPosiMoji.Location = new System.Drawing.Point(121, 51);
            this.lblEndPosiMoji.Name = "lblEndPosiMoji";
            this.lblEndPosiMoji.Size = new System.Drawing.Size(67, 12);
            this.lblEndPosiMoji.TabIndex = 10;
            this.lblEndPosiMoji.Tag = "1810";
            this.lblEndPosiMoji.Text = "終了位置No";
            // 
            // lblStartPosiMoji
            // 
            this.lblStartPosiMoji.AutoSize = true;
            this.lblStartPosiMoji.Location = new System.Drawing.Point(25, 51);
            this.lblStartPosiMoji.Name = "lblStartPosiMoji";
            this.lblStartPosiMoji.Size = new System.Drawing.Size(67, 12);
            this.lblStartPosiMoji.TabIndex = 9;
            this.lblStartPosiMoji.Tag = "1809";
            this.lblStartPosiMoji.Text = "開始位置No";
            // 
            // lblSetumeiSelectNo
            // 
            this.lblSetumeiSelectNo.AutoSize = true;
            this.lblSetumeiSelectNo.Location = new System.Drawing.Point(23, 12);
            this.lblSetumeiSelectNo.Name = "lblSetumeiSelectNo";
            this.lblSetumeiSelectNo.Size = new System.Drawing.Size(202, 12);
            this.lblSetumeiSelectNo.TabIndex = 8;
            this.lblSetumeiSelectNo.Tag = "2102";
            this.lblSetumeiSelectNo.Text = "操作を行うデータNoの範囲を設定します。";
            // 
            // numStartNo
            // 
            this.numStartNo.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numStartNo.Location = new System.Drawing.Point(25, 68);
            this.numStartNo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numStartNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStartNo.Name = "numStartNo";
            this.numStartNo.Size = new System.Drawing.Size(60, 31);
            this.numStartNo.TabIndex = 0;
            this.numStartNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numStartNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numEndNo
            // 
            this.numEndNo.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numEndNo.Location = new System.Drawing.Point(123, 68);
            this.numEndNo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numEndNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numEndNo.Name = "numEndNo";
            this.numEndNo.Size = new System.Drawing.Size(60, 31);
            this.numEndNo.TabIndex = 1;
            this.numEndNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numEndNo.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // FrmSelectPosNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 121);
            this.Controls.Add(this.numEndNo);
            this.Controls.Add(this.numStartNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdSelectPosiCancel);
            this.Controls.Add(this.cmdSelectPosiOk);
            this.Controls.Add(this.lblEndPosiMoji);
            this.Controls.Add(this.lblStartPosiMoji);
            this.Controls.Add(this.lblSetumeiSelectNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectPosNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "2101";
            this.Text = "データNoの設定";
            this.Load += new System.EventHandler(this.FrmSelectPosNo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numStartNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEndNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdSelectPosiCancel;
        private System.Windows.Forms.Button cmdSelectPosiOk;
        private System.Windows.Forms.Label lblEndPosiMoji;
        private System.Windows.Forms.Label lblStartPosiMoji;
        private System.Windows.Forms.Label lblSetumeiSelectNo;
        private System.Windows.Forms.NumericUpDown numStartNo;
        private System.Windows.Forms.NumericUpDown numEndNo;
    }
}
