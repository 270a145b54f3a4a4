namespace LightTest
{
    partial class LightRing_Control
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new LightTest.LightRing_Control.GroupBoxWithoutBackgroundRepaint();
            this._enableCheckBox = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._powerTextBox = new System.Windows.Forms.TextBox();
            this._widthTextBox = new System.Windows.Forms.TextBox();
            this._directionTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._directionHScrollbar = new System.Windows.Forms.HScrollBar();
            this._powerVScrollBar = new System.Windows.Forms.VScrollBar();
            this._widthVScrollbar = new System.Windows.Forms.VScrollBar();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._enableCheckBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this._powerTextBox);
            this.groupBox1.Controls.Add(this._widthTextBox);
            this.groupBox1.Controls.Add(this._directionTextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this._directionHScrollbar);
            this.groupBox1.Controls.Add(this._powerVScrollBar);
            this.groupBox1.Controls.Add(this._widthVScrollbar);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Light Ring";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // _enableCheckBox
            // 
            this._enableCheckBox.AutoSize = true;
            this._enableCheckBox.Location = new System.Drawing.Point(288, 293);
            this._enableCheckBox.Name = "_enableCheckBox";
            this._enableCheckBox.Size = new System.Drawing.Size(59, 17);
            this._enableCheckBox.TabIndex = 20;
            this._enableCheckBox.Text = "Enable";
            this._enableCheckBox.UseVisualStyleBackColor = true;
            this._enableCheckBox.CheckedChanged += new System.EventHandler(this._enableCheckBox_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(329, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Power";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(285, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Width";
            // 
            // _powerTextBox
            // 
            this._powerTextBox.Location = new System.Drawing.Point(332, 267);
            this._powerTextBox.Name = "_powerTextBox";
            this._powerTextBox.ReadOnly = true;
            this._powerTextBox.Size = new System.Drawing.Size(25, 20);
            this._powerTextBox.TabIndex = 17;
            this._powerTextBox.Text = "0";
            this._powerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _widthTextBox
            // 
            this._widthTextBox.Location = new System.Drawing.Point(288, 267);
            this._widthTextBox.Name = "_widthTextBox";
            this._widthTextBox.ReadOnly = true;
            this._widthTextBox.Size = new System.Drawing.Size(25, 20);
            this._widthTextBox.TabIndex = 16;
            this._widthTextBox.Text = "0";
            this._widthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _directionTextBox
            // 
            this._directionTextBox.Location = new System.Drawing.Point(241, 284);
            this._directionTextBox.Name = "_directionTextBox";
            this._directionTextBox.ReadOnly = true;
            this._directionTextBox.Size = new System.Drawing.Size(25, 20);
            this._directionTextBox.TabIndex = 15;
            this._directionTextBox.Text = "0";
            this._directionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 284);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Direction";
            // 
            // _directionHScrollbar
            // 
            this._directionHScrollbar.LargeChange = 1;
            this._directionHScrollbar.Location = new System.Drawing.Point(14, 259);
            this._directionHScrollbar.Maximum = 31;
            this._directionHScrollbar.Name = "_directionHScrollbar";
            this._directionHScrollbar.Size = new System.Drawing.Size(250, 21);
            this._directionHScrollbar.TabIndex = 13;
            this._directionHScrollbar.Scroll += new System.Windows.Forms.ScrollEventHandler(this._directionHScrollbar_Scroll);
            // 
            // _powerVScrollBar
            // 
            this._powerVScrollBar.LargeChange = 1;
            this._powerVScrollBar.Location = new System.Drawing.Point(332, 41);
            this._powerVScrollBar.Maximum = 0;
            this._powerVScrollBar.Minimum = -255;
            this._powerVScrollBar.Name = "_powerVScrollBar";
            this._powerVScrollBar.Size = new System.Drawing.Size(23, 223);
            this._powerVScrollBar.TabIndex = 11;
            this._powerVScrollBar.Value = -255;
            this._powerVScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this._powerVScrollBar_Scroll);
            // 
            // _widthVScrollbar
            // 
            this._widthVScrollbar.LargeChange = 1;
            this._widthVScrollbar.Location = new System.Drawing.Point(288, 41);
            this._widthVScrollbar.Maximum = 0;
            this._widthVScrollbar.Minimum = -31;
            this._widthVScrollbar.Name = "_widthVScrollbar";
            this._widthVScrollbar.Size = new System.Drawing.Size(23, 223);
            this._widthVScrollbar.TabIndex = 12;
            this._widthVScrollbar.Value = -31;
            this._widthVScrollbar.Scroll += new System.Windows.Forms.ScrollEventHandler(this._widthVScrollbar_Scroll);
            // 
            // LightRing_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBox1);
            this.Name = "LightRing_Control";
            this.Size = new System.Drawing.Size(380, 320);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxWithoutBackgroundRepaint groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _powerTextBox;
        private System.Windows.Forms.TextBox _widthTextBox;
        private System.Windows.Forms.TextBox _directionTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.HScrollBar _directionHScrollbar;
        private System.Windows.Forms.VScrollBar _powerVScrollBar;
        private System.Windows.Forms.VScrollBar _widthVScrollbar;
        private System.Windows.Forms.CheckBox _enableCheckBox;
    }
}
