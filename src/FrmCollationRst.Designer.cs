namespace XA_PTC1
{
    partial class FrmCollationRst
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCollationRst));
            this.cmdCloseSyogokekka = new System.Windows.Forms.Button();
            this.lblSyogoKekka = new System.Windows.Forms.Label();
            this.flgData = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.flgData)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCloseSyogokekka
            // 
            this.cmdCloseSyogokekka.Location = new System.Drawing.Point(469, 446);
            this.cmdCloseSyogokekka.Name = "cmdCloseSyogokekka";
            this.cmdCloseSyogokekka.Size = new System.Drawing.Size(81, 41);
            this.cmdCloseSyogokekka.TabIndex = 5;
            this.cmdCloseSyogokekka.Tag = "524";
            this.cmdCloseSyogokekka.Text = "閉じる";
            this.cmdCloseSyogokekka.UseVisualStyleBackColor = true;
            this.cmdCloseSyogokekka.Click += new System.EventHandler(this.cmdCloseSyogokekka_Click);
            // 
            // lblSyogoKekka
            // 
            this.lblSyogoKekka.AutoEllipsis = true;
            this.lblSyogoKekka.AutoSize = true;
            this.lblSyogoKekka.Location = new System.Drawing.Point(8, 16);
            this.lblSyogoKekka.Name = "lblSyogoKekka";
            this.lblSyogoKekka.Size = new System.Drawing.Size(326, 12);
            this.lblSyogoKekka.TabIndex = 4;
            this.lblSyogoKekka.Text = "照合の結果、ﾃﾞｰﾀに違う箇所がありました。詳細は以下の通りです。";
            // 
            // flgData
            // 
            this.flgData.AllowEditing = false;
            this.flgData.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.flgData.ColumnInfo = resources.GetString("flgData.ColumnInfo");
            this.flgData.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.flgData.Location = new System.Drawing.Point(8, 43);
            this.flgData.Name = "flgData";
            this.flgData.Rows.DefaultSize = 15;
            this.flgData.Size = new System.Drawing.Size(542, 393);
            this.flgData.StyleInfo = resources.GetString("flgData.StyleInfo");
            this.flgData.TabIndex = 3;
            // 
            // FrmCollationRst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 499);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCloseSyogokekka);
            this.Controls.Add(this.lblSyogoKekka);
            this.Controls.Add(this.flgData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCollationRst";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "照合の結果";
            this.Load += new System.EventHandler(this.FrmCollationRst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flgData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdCloseSyogokekka;
        private System.Windows.Forms.Label lblSyogoKekka;
        private C1.Win.C1FlexGrid.C1FlexGrid flgData;
    }
}
