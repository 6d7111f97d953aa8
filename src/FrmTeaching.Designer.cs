namespace XA_PTC1
{
  partial class FrmTeaching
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
      this.components = new System.ComponentModel.Container();
      this.flgdTeaching = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.lblGenzaitiHyoji = new System.Windows.Forms.Label();
      this.lblCurrentPos = new System.Windows.Forms.Label();
      this.grpJog = new System.Windows.Forms.GroupBox();
      this.lblJogVel = new System.Windows.Forms.Label();
      this.numJogVel = new System.Windows.Forms.NumericUpDown();
      this.cmdJOG_Bck = new System.Windows.Forms.Button();
      this.cmdJOG_Fwd = new System.Windows.Forms.Button();
      this.cmdTeach = new System.Windows.Forms.Button();
      this.cmdOK = new System.Windows.Forms.Button();
      this.cmdCancel = new System.Windows.Forms.Button();
      this.tmrCurrentPos = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.flgdTeaching)).BeginInit();
      this.grpJog.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numJogVel)).BeginInit();
      this.SuspendLayout();
      // 
      // flgdTeaching
      // 
      this.flgdTeaching.AllowEditing = false;
      this.flgdTeaching.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
      this.flgdTeaching.ColumnInfo = "2,1,0,0,0,85,Columns:0{Width:45;}\t1{Width:134;}\t";
      this.flgdTeaching.Location = new System.Drawing.Point(12, 12);
      this.flgdTeaching.Name = "flgdTeaching";
      this.flgdTeaching.Rows.Count = 256;
      this.flgdTeaching.Rows.DefaultSize = 18;
      this.flgdTeaching.Size = new System.Drawing.Size(200, 404);
      this.flgdTeaching.TabIndex = 0;
      // 
      // lblGenzaitiHyoji
      // 
      this.lblGenzaitiHyoji.AutoSize = true;
      this.lblGenzaitiHyoji.Location = new System.Drawing.Point(228, 16);
      this.lblGenzaitiHyoji.Name = "lblGenzaitiHyoji";
      this.lblGenzaitiHyoji.Size = new System.Drawing.Size(53, 12);
      this.lblGenzaitiHyoji.TabIndex = 1;
      this.lblGenzaitiHyoji.Tag = "2212";
      this.lblGenzaitiHyoji.Text = "現在位置";
      // 
      // lblCurrentPos
      // 
      this.lblCurrentPos.BackColor = System.Drawing.Color.White;
      this.lblCurrentPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lblCurrentPos.Location = new System.Drawing.Point(228, 34);
      this.lblCurrentPos.Name = "lblCurrentPos";
      this.lblCurrentPos.Size = new System.Drawing.Size(180, 22);
      this.lblCurrentPos.TabIndex = 2;
      this.lblCurrentPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // grpJog
      // 
      this.grpJog.Controls.Add(this.lblJogVel);
      this.grpJog.Controls.Add(this.numJogVel);
      this.grpJog.Controls.Add(this.cmdJOG_Bck);
      this.grpJog.Controls.Add(this.cmdJOG_Fwd);
      this.grpJog.Location = new System.Drawing.Point(228, 66);
      this.grpJog.Name = "grpJog";
      this.grpJog.Size = new System.Drawing.Size(180, 110);
      this.grpJog.TabIndex = 3;
      this.grpJog.TabStop = false;
      this.grpJog.Tag = "6511";
      this.grpJog.Text = "JOG運転";
      // 
      // lblJogVel
      // 
      this.lblJogVel.AutoSize = true;
      this.lblJogVel.Location = new System.Drawing.Point(10, 22);
      this.lblJogVel.Name = "lblJogVel";
      this.lblJogVel.Size = new System.Drawing.Size(71, 12);
      this.lblJogVel.TabIndex = 0;
      this.lblJogVel.Tag = "6512";
      this.lblJogVel.Text = "JOG速度(%)";
      // 
      // numJogVel
      // 
      this.numJogVel.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.numJogVel.Location = new System.Drawing.Point(110, 18);
      this.numJogVel.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.numJogVel.Name = "numJogVel";
      this.numJogVel.Size = new System.Drawing.Size(60, 19);
      this.numJogVel.TabIndex = 1;
      this.numJogVel.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
      // 
      // cmdJOG_Bck
      // 
      this.cmdJOG_Bck.Location = new System.Drawing.Point(10, 50);
      this.cmdJOG_Bck.Name = "cmdJOG_Bck";
      this.cmdJOG_Bck.Size = new System.Drawing.Size(75, 45);
      this.cmdJOG_Bck.TabIndex = 2;
      this.cmdJOG_Bck.Tag = "6513";
      this.cmdJOG_Bck.Text = "JOG -";
      this.cmdJOG_Bck.UseVisualStyleBackColor = true;
      this.cmdJOG_Bck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdJOG_Bck_MouseDown);
      this.cmdJOG_Bck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdJOG_MouseUp);
      // 
      // cmdJOG_Fwd
      // 
      this.cmdJOG_Fwd.Location = new System.Drawing.Point(95, 50);
      this.cmdJOG_Fwd.Name = "cmdJOG_Fwd";
      this.cmdJOG_Fwd.Size = new System.Drawing.Size(75, 45);
      this.cmdJOG_Fwd.TabIndex = 3;
      this.cmdJOG_Fwd.Tag = "6514";
      this.cmdJOG_Fwd.Text = "JOG +";
      this.cmdJOG_Fwd.UseVisualStyleBackColor = true;
      this.cmdJOG_Fwd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdJOG_Fwd_MouseDown);
      this.cmdJOG_Fwd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdJOG_MouseUp);
      // 
      // cmdTeach
      // 
      this.cmdTeach.Location = new System.Drawing.Point(228, 186);
      this.cmdTeach.Name = "cmdTeach";
      this.cmdTeach.Size = new System.Drawing.Size(180, 30);
      this.cmdTeach.TabIndex = 4;
      this.cmdTeach.Tag = "6515";
      this.cmdTeach.Text = "現在位置を取込";
      this.cmdTeach.UseVisualStyleBackColor = true;
      this.cmdTeach.Click += new System.EventHandler(this.cmdTeach_Click);
      // 
      // cmdOK
      // 
      this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.cmdOK.Location = new System.Drawing.Point(254, 393);
      this.cmdOK.Name = "cmdOK";
      this.cmdOK.Size = new System.Drawing.Size(73, 23);
      this.cmdOK.TabIndex = 5;
      this.cmdOK.Tag = "1403";
      this.cmdOK.Text = "OK";
      this.cmdOK.UseVisualStyleBackColor = true;
      // 
      // cmdCancel
      // 
      this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmdCancel.Location = new System.Drawing.Point(335, 393);
      this.cmdCancel.Name = "cmdCancel";
      this.cmdCancel.Size = new System.Drawing.Size(73, 23);
      this.cmdCancel.TabIndex = 6;
      this.cmdCancel.Tag = "1404";
      this.cmdCancel.Text = "キャンセル";
      this.cmdCancel.UseVisualStyleBackColor = true;
      // 
      // tmrCurrentPos
      // 
      this.tmrCurrentPos.Interval = 200;
      this.tmrCurrentPos.Tick += new System.EventHandler(this.tmrCurrentPos_Tick);
      // 
      // FrmTeaching
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cmdCancel;
      this.ClientSize = new System.Drawing.Size(420, 428);
      this.Controls.Add(this.cmdCancel);
      this.Controls.Add(this.cmdOK);
      this.Controls.Add(this.cmdTeach);
      this.Controls.Add(this.grpJog);
      this.Controls.Add(this.lblCurrentPos);
      this.Controls.Add(this.lblGenzaitiHyoji);
      this.Controls.Add(this.flgdTeaching);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmTeaching";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Tag = "6044";
      this.Text = "ティーチング";
      this.Load += new System.EventHandler(this.FrmTeaching_Load);
      ((System.ComponentModel.ISupportInitialize)(this.flgdTeaching)).EndInit();
      this.grpJog.ResumeLayout(false);
      this.grpJog.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numJogVel)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private C1.Win.C1FlexGrid.C1FlexGrid flgdTeaching;
    private System.Windows.Forms.Label lblGenzaitiHyoji;
    private System.Windows.Forms.Label lblCurrentPos;
    private System.Windows.Forms.GroupBox grpJog;
    private System.Windows.Forms.Label lblJogVel;
    private System.Windows.Forms.NumericUpDown numJogVel;
    private System.Windows.Forms.Button cmdJOG_Bck;
    private System.Windows.Forms.Button cmdJOG_Fwd;
    private System.Windows.Forms.Button cmdTeach;
    private System.Windows.Forms.Button cmdOK;
    private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.Timer tmrCurrentPos;
  }
}
