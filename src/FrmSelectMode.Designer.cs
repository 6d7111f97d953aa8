namespace XA_PTC1
{
  partial class FrmSelectMode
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectMode));
      this.comboPortNo = new System.Windows.Forms.ComboBox();
      this.lblPort = new System.Windows.Forms.Label();
      this.cmdSelectOk = new System.Windows.Forms.Button();
      this.rdoOffline = new System.Windows.Forms.RadioButton();
      this.rdoOnline = new System.Windows.Forms.RadioButton();
      this.lblSelectSetumei = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.grpMode = new System.Windows.Forms.GroupBox();
      this.rdoPosition = new System.Windows.Forms.RadioButton();
      this.rdoDirect = new System.Windows.Forms.RadioButton();
      this.groupBox1.SuspendLayout();
      this.grpMode.SuspendLayout();
      this.SuspendLayout();
      // 
      // comboPortNo
      // 
      this.comboPortNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboPortNo.FormattingEnabled = true;
      this.comboPortNo.Location = new System.Drawing.Point(234, 24);
      this.comboPortNo.Name = "comboPortNo";
      this.comboPortNo.Size = new System.Drawing.Size(81, 20);
      this.comboPortNo.TabIndex = 11;
      this.comboPortNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdoOnline_KeyDown);
      // 
      // lblPort
      // 
      this.lblPort.AutoSize = true;
      this.lblPort.Location = new System.Drawing.Point(95, 28);
      this.lblPort.Name = "lblPort";
      this.lblPort.Size = new System.Drawing.Size(119, 12);
      this.lblPort.TabIndex = 12;
      this.lblPort.Tag = "2509";
      this.lblPort.Text = "\u3000\u3000\u3000\u3000通信ポート設定：";
      // 
      // cmdSelectOk
      // 
      this.cmdSelectOk.Location = new System.Drawing.Point(287, 174);
      this.cmdSelectOk.Name = "cmdSelectOk";
      this.cmdSelectOk.Size = new System.Drawing.Size(68, 22);
      this.cmdSelectOk.TabIndex = 9;
      this.cmdSelectOk.Text = "OK";
      this.cmdSelectOk.UseVisualStyleBackColor = true;
      this.cmdSelectOk.Click += new System.EventHandler(this.cmdSelectOk_Click);
      // 
      // rdoOffline
      // 
      this.rdoOffline.AutoSize = true;
      this.rdoOffline.Location = new System.Drawing.Point(12, 62);
      this.rdoOffline.Name = "rdoOffline";
      this.rdoOffline.Size = new System.Drawing.Size(66, 16);
      this.rdoOffline.TabIndex = 8;
      this.rdoOffline.Tag = "3";
      this.rdoOffline.Text = "オフライン";
      this.rdoOffline.UseVisualStyleBackColor = true;
      this.rdoOffline.CheckedChanged += new System.EventHandler(this.rdoOffline_CheckedChanged);
      this.rdoOffline.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdoOnline_KeyDown);
      // 
      // rdoOnline
      // 
      this.rdoOnline.AutoSize = true;
      this.rdoOnline.Checked = true;
      this.rdoOnline.Location = new System.Drawing.Point(12, 26);
      this.rdoOnline.Name = "rdoOnline";
      this.rdoOnline.Size = new System.Drawing.Size(67, 16);
      this.rdoOnline.TabIndex = 7;
      this.rdoOnline.TabStop = true;
      this.rdoOnline.Tag = "2";
      this.rdoOnline.Text = "オンライン";
      this.rdoOnline.UseVisualStyleBackColor = true;
      this.rdoOnline.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rdoOnline_KeyDown);
      // 
      // lblSelectSetumei
      // 
      this.lblSelectSetumei.AutoSize = true;
      this.lblSelectSetumei.Location = new System.Drawing.Point(19, 14);
      this.lblSelectSetumei.Name = "lblSelectSetumei";
      this.lblSelectSetumei.Size = new System.Drawing.Size(220, 12);
      this.lblSelectSetumei.TabIndex = 6;
      this.lblSelectSetumei.Tag = "1";
      this.lblSelectSetumei.Text = "オンラインとオフラインのどちらで使用しますか？";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.grpMode);
      this.groupBox1.Controls.Add(this.comboPortNo);
      this.groupBox1.Controls.Add(this.rdoOnline);
      this.groupBox1.Controls.Add(this.lblPort);
      this.groupBox1.Controls.Add(this.rdoOffline);
      this.groupBox1.Location = new System.Drawing.Point(19, 34);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(336, 132);
      this.groupBox1.TabIndex = 13;
      this.groupBox1.TabStop = false;
      // 
      // grpMode
      // 
      this.grpMode.Controls.Add(this.rdoPosition);
      this.grpMode.Controls.Add(this.rdoDirect);
      this.grpMode.Enabled = false;
      this.grpMode.Location = new System.Drawing.Point(6, 85);
      this.grpMode.Name = "grpMode";
      this.grpMode.Size = new System.Drawing.Size(324, 39);
      this.grpMode.TabIndex = 13;
      this.grpMode.TabStop = false;
      // 
      // rdoPosition
      // 
      this.rdoPosition.AutoSize = true;
      this.rdoPosition.Checked = true;
      this.rdoPosition.Location = new System.Drawing.Point(13, 15);
      this.rdoPosition.Name = "rdoPosition";
      this.rdoPosition.Size = new System.Drawing.Size(92, 16);
      this.rdoPosition.TabIndex = 0;
      this.rdoPosition.TabStop = true;
      this.rdoPosition.Tag = "3082";
      this.rdoPosition.Text = "ポジション運転";
      this.rdoPosition.UseVisualStyleBackColor = true;
      // 
      // rdoDirect
      // 
      this.rdoDirect.AutoSize = true;
      this.rdoDirect.Location = new System.Drawing.Point(124, 15);
      this.rdoDirect.Name = "rdoDirect";
      this.rdoDirect.Size = new System.Drawing.Size(90, 16);
      this.rdoDirect.TabIndex = 0;
      this.rdoDirect.Tag = "3081";
      this.rdoDirect.Text = "ダイレクト運転";
      this.rdoDirect.UseVisualStyleBackColor = true;
      // 
      // FrmSelectMode
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(375, 203);
      this.ControlBox = false;
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.cmdSelectOk);
      this.Controls.Add(this.lblSelectSetumei);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmSelectMode";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Tag = "471";
      this.Text = "選択";
      this.Load += new System.EventHandler(this.FrmSelectMode_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.grpMode.ResumeLayout(false);
      this.grpMode.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ComboBox comboPortNo;
    private System.Windows.Forms.Label lblPort;
    private System.Windows.Forms.Button cmdSelectOk;
    private System.Windows.Forms.RadioButton rdoOffline;
    private System.Windows.Forms.RadioButton rdoOnline;
    private System.Windows.Forms.Label lblSelectSetumei;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox grpMode;
    private System.Windows.Forms.RadioButton rdoPosition;
    private System.Windows.Forms.RadioButton rdoDirect;
  }
}
