namespace XA_PTC1
{
  partial class FrmOption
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
      this.lblPort = new System.Windows.Forms.Label();
      this.comboPortNo = new System.Windows.Forms.ComboBox();
      this.grpDispPos = new System.Windows.Forms.GroupBox();
      this.optDispPos_Pulse = new System.Windows.Forms.RadioButton();
      this.optDispPos_mm = new System.Windows.Forms.RadioButton();
      this.grpLang = new System.Windows.Forms.GroupBox();
      this.optLang_English = new System.Windows.Forms.RadioButton();
      this.optLang_Japanese = new System.Windows.Forms.RadioButton();
      this.cmdOK = new System.Windows.Forms.Button();
      this.cmdCancel = new System.Windows.Forms.Button();
      this.grpDispPos.SuspendLayout();
      this.grpLang.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblPort
      // 
      this.lblPort.Location = new System.Drawing.Point(12, 13);
      this.lblPort.Name = "lblPort";
      this.lblPort.Size = new System.Drawing.Size(150, 16);
      this.lblPort.TabIndex = 0;
      this.lblPort.Tag = "2509";
      this.lblPort.Text = "\u3000\u3000\u3000\u3000通信ポート設定：";
      this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // comboPortNo
      // 
      this.comboPortNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboPortNo.FormattingEnabled = true;
      this.comboPortNo.Location = new System.Drawing.Point(168, 11);
      this.comboPortNo.Name = "comboPortNo";
      this.comboPortNo.Size = new System.Drawing.Size(120, 20);
      this.comboPortNo.TabIndex = 1;
      // 
      // grpDispPos
      // 
      this.grpDispPos.Controls.Add(this.optDispPos_Pulse);
      this.grpDispPos.Controls.Add(this.optDispPos_mm);
      this.grpDispPos.Location = new System.Drawing.Point(12, 42);
      this.grpDispPos.Name = "grpDispPos";
      this.grpDispPos.Size = new System.Drawing.Size(276, 48);
      this.grpDispPos.TabIndex = 2;
      this.grpDispPos.TabStop = false;
      this.grpDispPos.Tag = "6502";
      this.grpDispPos.Text = "位置の表示単位";
      // 
      // optDispPos_Pulse
      // 
      this.optDispPos_Pulse.AutoSize = true;
      this.optDispPos_Pulse.Location = new System.Drawing.Point(140, 20);
      this.optDispPos_Pulse.Name = "optDispPos_Pulse";
      this.optDispPos_Pulse.Size = new System.Drawing.Size(61, 16);
      this.optDispPos_Pulse.TabIndex = 1;
      this.optDispPos_Pulse.TabStop = true;
      this.optDispPos_Pulse.Tag = "229";
      this.optDispPos_Pulse.Text = "(pulse)";
      this.optDispPos_Pulse.UseVisualStyleBackColor = true;
      // 
      // optDispPos_mm
      // 
      this.optDispPos_mm.AutoSize = true;
      this.optDispPos_mm.Location = new System.Drawing.Point(16, 20);
      this.optDispPos_mm.Name = "optDispPos_mm";
      this.optDispPos_mm.Size = new System.Drawing.Size(47, 16);
      this.optDispPos_mm.TabIndex = 0;
      this.optDispPos_mm.TabStop = true;
      this.optDispPos_mm.Tag = "230";
      this.optDispPos_mm.Text = "(mm)";
      this.optDispPos_mm.UseVisualStyleBackColor = true;
      // 
      // grpLang
      // 
      this.grpLang.Controls.Add(this.optLang_English);
      this.grpLang.Controls.Add(this.optLang_Japanese);
      this.grpLang.Location = new System.Drawing.Point(12, 98);
      this.grpLang.Name = "grpLang";
      this.grpLang.Size = new System.Drawing.Size(276, 48);
      this.grpLang.TabIndex = 3;
      this.grpLang.TabStop = false;
      this.grpLang.Tag = "6503";
      this.grpLang.Text = "表示言語";
      // 
      // optLang_English
      // 
      this.optLang_English.AutoSize = true;
      this.optLang_English.Location = new System.Drawing.Point(140, 20);
      this.optLang_English.Name = "optLang_English";
      this.optLang_English.Size = new System.Drawing.Size(61, 16);
      this.optLang_English.TabIndex = 1;
      this.optLang_English.TabStop = true;
      this.optLang_English.Tag = "6505";
      this.optLang_English.Text = "English";
      this.optLang_English.UseVisualStyleBackColor = true;
      // 
      // optLang_Japanese
      // 
      this.optLang_Japanese.AutoSize = true;
      this.optLang_Japanese.Location = new System.Drawing.Point(16, 20);
      this.optLang_Japanese.Name = "optLang_Japanese";
      this.optLang_Japanese.Size = new System.Drawing.Size(59, 16);
      this.optLang_Japanese.TabIndex = 0;
      this.optLang_Japanese.TabStop = true;
      this.optLang_Japanese.Tag = "6504";
      this.optLang_Japanese.Text = "日本語";
      this.optLang_Japanese.UseVisualStyleBackColor = true;
      // 
      // cmdOK
      // 
      this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.cmdOK.Location = new System.Drawing.Point(134, 158);
      this.cmdOK.Name = "cmdOK";
      this.cmdOK.Size = new System.Drawing.Size(73, 23);
      this.cmdOK.TabIndex = 4;
      this.cmdOK.Tag = "1403";
      this.cmdOK.Text = "OK";
      this.cmdOK.UseVisualStyleBackColor = true;
      // 
      // cmdCancel
      // 
      this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmdCancel.Location = new System.Drawing.Point(215, 158);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(73, 23);
      this.cmdCancel.TabIndex = 5;
      this.cmdCancel.Tag = "1404";
      this.cmdCancel.Text = "キャンセル";
      this.cmdCancel.UseVisualStyleBackColor = true;
      // 
      // FrmOption
      // 
      this.AcceptButton = this.cmdOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cmdCancel;
      this.ClientSize = new System.Drawing.Size(300, 193);
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.cmdOK);
      this.Controls.Add(this.grpLang);
      this.Controls.Add(this.grpDispPos);
      this.Controls.Add(this.comboPortNo);
      this.Controls.Add(this.lblPort);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmOption";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Tag = "6501";
      this.Text = "オプション";
      this.Load += new System.EventHandler(this.FrmOption_Load);
      this.grpDispPos.ResumeLayout(false);
      this.grpDispPos.PerformLayout();
      this.grpLang.ResumeLayout(false);
      this.grpLang.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label lblPort;
    public System.Windows.Forms.ComboBox comboPortNo;
    private System.Windows.Forms.GroupBox grpDispPos;
    private System.Windows.Forms.RadioButton optDispPos_Pulse;
    public System.Windows.Forms.RadioButton optDispPos_mm;
    private System.Windows.Forms.GroupBox grpLang;
    private System.Windows.Forms.RadioButton optLang_English;
    public System.Windows.Forms.RadioButton optLang_Japanese;
    private System.Windows.Forms.Button cmdOK;
    private System.Windows.Forms.Button cmdCancel;
  }
}
