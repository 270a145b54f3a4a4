/*
 * A Windows Forms panel that mirrors a light controller reached through Lghtlib and sends user
 * changes back to it. The constructor opens the connection and reads a hardware type to choose
 * which groups are shown: ring, aux channels, master control, or stepper and focus. It then fills
 * every control with one Readback, and a 500 ms timer repeats that Readback and also polls the
 * ready and limit flags. Each control handler sends one write_light call with the number that
 * Readback reads for the same control. The Store and Memory buttons keep three snapshots in this
 * form only.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace LightTest
{
	public class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Container for designer components; the timer is created inside it, so Dispose stops and
		/// releases the timer along with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private LightRing_Control _lightRing_Control;
		private System.Windows.Forms.GroupBox _aux1GroupBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox _aux1PowerTextBox;
		private System.Windows.Forms.VScrollBar _aux1PowerVScrollBar;
		private System.Windows.Forms.GroupBox _022Aux2GroupBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox _aux2PowerTextBox;
		private System.Windows.Forms.VScrollBar _aux2PowerVScrollBar;
		private System.Windows.Forms.CheckBox _aux1EnableCheckBox;
		private System.Windows.Forms.CheckBox _aux2EnableCheckBox;
		private System.Windows.Forms.GroupBox _022ControlGroupBox;
		private System.Windows.Forms.CheckBox _022ControlEnableCheckBox;
		private System.Windows.Forms.CheckBox _022ControlReadyCheckbox;
		private System.Windows.Forms.Button _022Store3Button;
		private System.Windows.Forms.Button _022Memory3Button;
		private System.Windows.Forms.Button _022Store2Button;
		private System.Windows.Forms.Button _022Memory2Button;
		private System.Windows.Forms.Button _022Store1Button;
		private System.Windows.Forms.Button _022Memory1Button;
        private System.Windows.Forms.Timer _lightUtilTimer;
        private System.Windows.Forms.GroupBox _026StepperControlGroupBox;
        private System.Windows.Forms.TextBox _026StepperControlDebugValTextBox;
        private System.Windows.Forms.CheckBox _026StepperControlNegativeLimitCheckBox;
        private System.Windows.Forms.CheckBox _026StepperControlPositiveLimitCheckBox;
        private System.Windows.Forms.Button _026StepperControlJogPosButton;
        private System.Windows.Forms.Button _026StepperControlJogNegButton;
        private System.Windows.Forms.Button _026StepperControlUpdateButton;
        private System.Windows.Forms.Button _026StepperControlPlus5KButton;
        private System.Windows.Forms.TextBox _026StepperControlFeedTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox _026StepperControlTargetTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox _026StepperControlPositionTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox _026StepperControlLimitTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox _026StepperControlVFFTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox _026StepperControlKVTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox _026StepperControlDecelTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox _026StepperControlAccelTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox _026LightAndFocusControlGroupBox;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Button _026FocusControlStopCaptureButton;
        private System.Windows.Forms.Button _026FocusControlStartCaptureButton;
        private System.Windows.Forms.Button _026FocusControlFocusPositiveButton;
        private System.Windows.Forms.Button _026FocusControlFocusNegativeButton;
        private System.Windows.Forms.TextBox _026FocusControlStateTextBox;
        private System.Windows.Forms.TextBox _026FocusControlFocusNumTextBox;
        private System.Windows.Forms.Label _focusStateLabel;
        private System.Windows.Forms.Label _focusNumLabel;
        private System.Windows.Forms.TextBox _026FocusControlThresholdTextBox;
        private System.Windows.Forms.Label _focusThresholdLabel;
        private System.Windows.Forms.CheckBox _026LightControl8UVCheckBox;
        private System.Windows.Forms.CheckBox _026LightControlReadyCheckBox;
        private System.Windows.Forms.CheckBox _026LightControlEnableCheckBox;
        private System.Windows.Forms.TextBox _026FocusControlCameraStreamIDTextBox;
        private System.Windows.Forms.Label label2;
        
		/// <summary>
		/// Starts true, so a hardware type other than 1, 2 or 3 keeps the 022 layout, with no
		/// stepper group and the aux 2 and Control groups shown.
		/// </summary>
		private bool _is022 = true;
		private bool _is036;
        private bool _hasStepperControl;
		/// <summary>
		/// Set by every ring-control event and cleared by Readback, so the first Readback after a
		/// user change leaves the ring control alone.
		/// </summary>
		private bool _skipLightRingUpdate;

		/// <summary>
		/// Each array has one entry per snapshot slot, indexed 0 to 2 by the Store and Memory
		/// buttons; a slot never stored holds zeros.
		/// </summary>
		private int[] _022_IntensityMemory = new int[3];
		private int[] _022_DirectionMemory = new int[3];
		private int[] _022_WidthMemory = new int[3];
        private int[] _022_Aux1Memory = new int[3];
        private int[] _022_Aux2Memory = new int[3];
		private int[] _022_RingEnableMemory = new int[3];
		private int[] _022_Aux1EnableMemory = new int[3];
		private int[] _022_Aux2EnableMemory = new int[3];
		private int[] _022_EnableMemory = new int[3];

		private long _capture;
		private long _captureSize;

		public Main()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			
			// Double buffering with all painting in WM_PAINT reduces flicker when the timer
			// refreshes many controls every half second.
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.UpdateStyles();

			// These are wired before the connection opens, so ring changes made after that point
			// go straight to write_light.
			_lightRing_Control.RingDirectionChangedEvent += new EventHandler(_lightRing_Control_RingDirectionChangedEvent);
			_lightRing_Control.RingWidthChangedEvent += new EventHandler(_lightRing_Control_RingWidthChangedEvent);
			_lightRing_Control.RingPowerChangedEvent += new EventHandler(_lightRing_Control_RingPowerChangedEvent);
			_lightRing_Control.RingEnableChangedEvent += new EventHandler(_lightRing_Control_RingEnableChangedEvent);

			// A non-zero result from open_light means no connection; the form closes and returns
			// before any read_light call or Readback.
			if (Lghtlib.open_light() != 0)
			{
				MessageBox.Show("Cannot connect to Light Controller", "Velbetor 022 Lighting Control Panel", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				Close();
				return;
			}
			// The scroll bars run from a negative minimum up to 0, so the top of the bar is full
			// power; a read of 255 gives a range of -255 to 0.
			_aux1PowerVScrollBar.Minimum = - Lghtlib.read_light(32, 0);
			_aux2PowerVScrollBar.Minimum = - Lghtlib.read_light(42, 0);

            // Type 1 has stepper control only when read_light(58) is positive, type 2 always has
            // it, and type 3 sets _is036 and never has it.
            int hardwareType = Lghtlib.read_light(8, 0);
            if (hardwareType == 1)
			{
				_is022 = true;
				if (Lghtlib.read_light(58, 0) > 0)
				{
					_hasStepperControl = true;
				}
			}
		    else if (hardwareType == 2)
			{
				_is022 = false;
				_hasStepperControl = true; // this hardware has stepper control 
			}
		    else if (hardwareType == 3)
			{
				_is022 = false;
				_is036 = true;
				_hasStepperControl = false;
			}

			// 022 shows aux 2 and the Control group and builds the ring with true; 036 hides only
			// aux 2; every other case, type 2 included, hides both.
			if (_is022)
			{
				_022Aux2GroupBox.Visible = true;
				_022ControlGroupBox.Visible = true;
				_lightRing_Control.BuildRingControl(true);				
			}
			else if (_is036)
			{
				_022Aux2GroupBox.Visible = false;
				_022ControlGroupBox.Visible = true;
				_lightRing_Control.BuildRingControl(false);
				
			}
			else
			{
				_022Aux2GroupBox.Visible = false;
				_022ControlGroupBox.Visible = false; // 026 does not have master ring enable
				_lightRing_Control.BuildRingControl(false);
			}

            // All the groups are docked left, so hiding one lets the groups to its right move over
            // with no gap.
            if (_hasStepperControl)
            {
                _026LightAndFocusControlGroupBox.Visible = true;
                _026StepperControlGroupBox.Visible = true;
            }
            else
            {
                // Hide the focus and stepper controls in golden stage
                _026LightAndFocusControlGroupBox.Visible = false;
                _026StepperControlGroupBox.Visible = false;
                
            }

			// Fills the controls once before the form is first shown, so the user does not see
			// designer defaults until the first timer tick.
			Readback();

		}

		/// <summary>
		/// Standard designer dispose; only the components container is released here, and Lghtlib
		/// is not closed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Every group docks left, and the last control added (the ring) docks
		/// first, giving the left-to-right order ring, aux 1, aux 2, Control, light and focus,
		/// stepper. The -255 scroll-bar minimums here are replaced in the constructor, and the
		/// timer is enabled at 500 ms.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._aux1GroupBox = new System.Windows.Forms.GroupBox();
			this._aux1EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this._aux1PowerTextBox = new System.Windows.Forms.TextBox();
			this._aux1PowerVScrollBar = new System.Windows.Forms.VScrollBar();
			this._022Aux2GroupBox = new System.Windows.Forms.GroupBox();
			this._aux2EnableCheckBox = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this._aux2PowerTextBox = new System.Windows.Forms.TextBox();
			this._aux2PowerVScrollBar = new System.Windows.Forms.VScrollBar();
			this._022ControlGroupBox = new System.Windows.Forms.GroupBox();
			this._022ControlEnableCheckBox = new System.Windows.Forms.CheckBox();
			this._022ControlReadyCheckbox = new System.Windows.Forms.CheckBox();
			this._022Store3Button = new System.Windows.Forms.Button();
			this._022Memory3Button = new System.Windows.Forms.Button();
			this._022Store2Button = new System.Windows.Forms.Button();
			this._022Memory2Button = new System.Windows.Forms.Button();
			this._022Store1Button = new System.Windows.Forms.Button();
			this._022Memory1Button = new System.Windows.Forms.Button();
			this._lightUtilTimer = new System.Windows.Forms.Timer(this.components);
			this._026StepperControlGroupBox = new System.Windows.Forms.GroupBox();
			this._026StepperControlLimitTextBox = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this._026StepperControlVFFTextBox = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this._026StepperControlKVTextBox = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this._026StepperControlDecelTextBox = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this._026StepperControlAccelTextBox = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this._026StepperControlDebugValTextBox = new System.Windows.Forms.TextBox();
			this._026StepperControlNegativeLimitCheckBox = new System.Windows.Forms.CheckBox();
			this._026StepperControlPositiveLimitCheckBox = new System.Windows.Forms.CheckBox();
			this._026StepperControlJogPosButton = new System.Windows.Forms.Button();
			this._026StepperControlJogNegButton = new System.Windows.Forms.Button();
			this._026StepperControlUpdateButton = new System.Windows.Forms.Button();
			this._026StepperControlPlus5KButton = new System.Windows.Forms.Button();
			this._026StepperControlFeedTextBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this._026StepperControlTargetTextBox = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this._026StepperControlPositionTextBox = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this._026LightAndFocusControlGroupBox = new System.Windows.Forms.GroupBox();
			this._026FocusControlCameraStreamIDTextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this._026LightControl8UVCheckBox = new System.Windows.Forms.CheckBox();
			this._026LightControlReadyCheckBox = new System.Windows.Forms.CheckBox();
			this._026LightControlEnableCheckBox = new System.Windows.Forms.CheckBox();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this._026FocusControlStopCaptureButton = new System.Windows.Forms.Button();
			this._026FocusControlStartCaptureButton = new System.Windows.Forms.Button();
			this._026FocusControlFocusPositiveButton = new System.Windows.Forms.Button();
			this._026FocusControlFocusNegativeButton = new System.Windows.Forms.Button();
			this._026FocusControlStateTextBox = new System.Windows.Forms.TextBox();
			this._026FocusControlFocusNumTextBox = new System.Windows.Forms.TextBox();
			this._focusStateLabel = new System.Windows.Forms.Label();
			this._focusNumLabel = new System.Windows.Forms.Label();
			this._026FocusControlThresholdTextBox = new System.Windows.Forms.TextBox();
			this._focusThresholdLabel = new System.Windows.Forms.Label();
			this._lightRing_Control = new LightRing_Control();
			this._aux1GroupBox.SuspendLayout();
			this._022Aux2GroupBox.SuspendLayout();
			this._022ControlGroupBox.SuspendLayout();
			this._026StepperControlGroupBox.SuspendLayout();
			this._026LightAndFocusControlGroupBox.SuspendLayout();
			this.splitter1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _aux1GroupBox
			// 
			this._aux1GroupBox.Controls.Add(this._aux1EnableCheckBox);
			this._aux1GroupBox.Controls.Add(this.label3);
			this._aux1GroupBox.Controls.Add(this._aux1PowerTextBox);
			this._aux1GroupBox.Controls.Add(this._aux1PowerVScrollBar);
			this._aux1GroupBox.Dock = System.Windows.Forms.DockStyle.Left;
			this._aux1GroupBox.Location = new System.Drawing.Point(380, 0);
			this._aux1GroupBox.Name = "_aux1GroupBox";
			this._aux1GroupBox.Size = new System.Drawing.Size(70, 326);
			this._aux1GroupBox.TabIndex = 1;
			this._aux1GroupBox.TabStop = false;
			this._aux1GroupBox.Text = "Aux 1";
			// 
			// _aux1EnableCheckBox
			// 
			this._aux1EnableCheckBox.AutoSize = true;
			this._aux1EnableCheckBox.Location = new System.Drawing.Point(6, 293);
			this._aux1EnableCheckBox.Name = "_aux1EnableCheckBox";
			this._aux1EnableCheckBox.Size = new System.Drawing.Size(59, 17);
			this._aux1EnableCheckBox.TabIndex = 23;
			this._aux1EnableCheckBox.Text = "Enable";
			this._aux1EnableCheckBox.UseVisualStyleBackColor = true;
			this._aux1EnableCheckBox.CheckedChanged += new System.EventHandler(this._aux1EnableCheckBox_CheckedChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(11, 17);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(37, 13);
			this.label3.TabIndex = 22;
			this.label3.Text = "Power";
			// 
			// _aux1PowerTextBox
			// 
			this._aux1PowerTextBox.Location = new System.Drawing.Point(14, 267);
			this._aux1PowerTextBox.Name = "_aux1PowerTextBox";
			this._aux1PowerTextBox.ReadOnly = true;
			this._aux1PowerTextBox.Size = new System.Drawing.Size(25, 20);
			this._aux1PowerTextBox.TabIndex = 21;
			this._aux1PowerTextBox.Text = "0";
			this._aux1PowerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// _aux1PowerVScrollBar
			// 
			this._aux1PowerVScrollBar.LargeChange = 1;
			this._aux1PowerVScrollBar.Location = new System.Drawing.Point(14, 41);
			this._aux1PowerVScrollBar.Maximum = 0;
			this._aux1PowerVScrollBar.Minimum = -255;
			this._aux1PowerVScrollBar.Name = "_aux1PowerVScrollBar";
			this._aux1PowerVScrollBar.Size = new System.Drawing.Size(23, 223);
			this._aux1PowerVScrollBar.TabIndex = 20;
			this._aux1PowerVScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this._aux1PowerVScrollBar_Scroll);
			// 
			// _022Aux2GroupBox
			// 
			this._022Aux2GroupBox.Controls.Add(this._aux2EnableCheckBox);
			this._022Aux2GroupBox.Controls.Add(this.label1);
			this._022Aux2GroupBox.Controls.Add(this._aux2PowerTextBox);
			this._022Aux2GroupBox.Controls.Add(this._aux2PowerVScrollBar);
			this._022Aux2GroupBox.Dock = System.Windows.Forms.DockStyle.Left;
			this._022Aux2GroupBox.Location = new System.Drawing.Point(450, 0);
			this._022Aux2GroupBox.Name = "_022Aux2GroupBox";
			this._022Aux2GroupBox.Size = new System.Drawing.Size(70, 326);
			this._022Aux2GroupBox.TabIndex = 2;
			this._022Aux2GroupBox.TabStop = false;
			this._022Aux2GroupBox.Text = "Aux 2";
			// 
			// _aux2EnableCheckBox
			// 
			this._aux2EnableCheckBox.AutoSize = true;
			this._aux2EnableCheckBox.Location = new System.Drawing.Point(5, 293);
			this._aux2EnableCheckBox.Name = "_aux2EnableCheckBox";
			this._aux2EnableCheckBox.Size = new System.Drawing.Size(59, 17);
			this._aux2EnableCheckBox.TabIndex = 23;
			this._aux2EnableCheckBox.Text = "Enable";
			this._aux2EnableCheckBox.UseVisualStyleBackColor = true;
			this._aux2EnableCheckBox.CheckedChanged += new System.EventHandler(this._aux2EnableCheckBox_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "Power";
			// 
			// _aux2PowerTextBox
			// 
			this._aux2PowerTextBox.Location = new System.Drawing.Point(14, 267);
			this._aux2PowerTextBox.Name = "_aux2PowerTextBox";
			this._aux2PowerTextBox.ReadOnly = true;
			this._aux2PowerTextBox.Size = new System.Drawing.Size(25, 20);
			this._aux2PowerTextBox.TabIndex = 21;
			this._aux2PowerTextBox.Text = "0";
			this._aux2PowerTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// _aux2PowerVScrollBar
			// 
			this._aux2PowerVScrollBar.LargeChange = 1;
			this._aux2PowerVScrollBar.Location = new System.Drawing.Point(14, 41);
			this._aux2PowerVScrollBar.Maximum = 0;
			this._aux2PowerVScrollBar.Minimum = -255;
			this._aux2PowerVScrollBar.Name = "_aux2PowerVScrollBar";
			this._aux2PowerVScrollBar.Size = new System.Drawing.Size(23, 223);
			this._aux2PowerVScrollBar.TabIndex = 20;
			this._aux2PowerVScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this._aux2PowerVScrollBar_Scroll);
			// 
			// _022ControlGroupBox
			// 
			this._022ControlGroupBox.Controls.Add(this._022ControlEnableCheckBox);
			this._022ControlGroupBox.Controls.Add(this._022ControlReadyCheckbox);
			this._022ControlGroupBox.Controls.Add(this._022Store3Button);
			this._022ControlGroupBox.Controls.Add(this._022Memory3Button);
			this._022ControlGroupBox.Controls.Add(this._022Store2Button);
			this._022ControlGroupBox.Controls.Add(this._022Memory2Button);
			this._022ControlGroupBox.Controls.Add(this._022Store1Button);
			this._022ControlGroupBox.Controls.Add(this._022Memory1Button);
			this._022ControlGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
			this._022ControlGroupBox.Location = new System.Drawing.Point(520, 0);
			this._022ControlGroupBox.Name = "_022ControlGroupBox";
			this._022ControlGroupBox.Size = new System.Drawing.Size(180, 326);
			this._022ControlGroupBox.TabIndex = 3;
			this._022ControlGroupBox.TabStop = false;
			this._022ControlGroupBox.Text = "Control";
			// 
			// _022ControlEnableCheckBox
			// 
			this._022ControlEnableCheckBox.AutoSize = true;
			this._022ControlEnableCheckBox.Location = new System.Drawing.Point(6, 293);
			this._022ControlEnableCheckBox.Name = "_022ControlEnableCheckBox";
			this._022ControlEnableCheckBox.Size = new System.Drawing.Size(59, 17);
			this._022ControlEnableCheckBox.TabIndex = 25;
			this._022ControlEnableCheckBox.Text = "Enable";
			this._022ControlEnableCheckBox.UseVisualStyleBackColor = true;
			this._022ControlEnableCheckBox.CheckedChanged += new System.EventHandler(this._022ControlEnableCheckBox_CheckedChanged);
			// 
			// _022ControlReadyCheckbox
			// 
			this._022ControlReadyCheckbox.AutoSize = true;
			this._022ControlReadyCheckbox.Enabled = false;
			this._022ControlReadyCheckbox.Location = new System.Drawing.Point(6, 267);
			this._022ControlReadyCheckbox.Name = "_022ControlReadyCheckbox";
			this._022ControlReadyCheckbox.Size = new System.Drawing.Size(57, 17);
			this._022ControlReadyCheckbox.TabIndex = 24;
			this._022ControlReadyCheckbox.Text = "Ready";
			this._022ControlReadyCheckbox.UseVisualStyleBackColor = true;
			// 
			// _022Store3Button
			// 
			this._022Store3Button.Location = new System.Drawing.Point(87, 99);
			this._022Store3Button.Name = "_022Store3Button";
			this._022Store3Button.Size = new System.Drawing.Size(75, 23);
			this._022Store3Button.TabIndex = 5;
			this._022Store3Button.Text = "Store 3";
			this._022Store3Button.UseVisualStyleBackColor = true;
			this._022Store3Button.Click += new System.EventHandler(this._022Store3Button_Click);
			// 
			// _022Memory3Button
			// 
			this._022Memory3Button.Location = new System.Drawing.Point(6, 99);
			this._022Memory3Button.Name = "_022Memory3Button";
			this._022Memory3Button.Size = new System.Drawing.Size(75, 23);
			this._022Memory3Button.TabIndex = 4;
			this._022Memory3Button.Text = "Memory 3";
			this._022Memory3Button.UseVisualStyleBackColor = true;
			this._022Memory3Button.Click += new System.EventHandler(this._022Memory3Button_Click);
			// 
			// _022Store2Button
			// 
			this._022Store2Button.Location = new System.Drawing.Point(87, 70);
			this._022Store2Button.Name = "_022Store2Button";
			this._022Store2Button.Size = new System.Drawing.Size(75, 23);
			this._022Store2Button.TabIndex = 3;
			this._022Store2Button.Text = "Store 2";
			this._022Store2Button.UseVisualStyleBackColor = true;
			this._022Store2Button.Click += new System.EventHandler(this._022Store2Button_Click);
			// 
			// _022Memory2Button
			// 
			this._022Memory2Button.Location = new System.Drawing.Point(6, 70);
			this._022Memory2Button.Name = "_022Memory2Button";
			this._022Memory2Button.Size = new System.Drawing.Size(75, 23);
			this._022Memory2Button.TabIndex = 2;
			this._022Memory2Button.Text = "Memory 2";
			this._022Memory2Button.UseVisualStyleBackColor = true;
			this._022Memory2Button.Click += new System.EventHandler(this._022Memory2Button_Click);
			// 
			// _022Store1Button
			// 
			this._022Store1Button.Location = new System.Drawing.Point(87, 41);
			this._022Store1Button.Name = "_022Store1Button";
			this._022Store1Button.Size = new System.Drawing.Size(75, 23);
			this._022Store1Button.TabIndex = 1;
			this._022Store1Button.Text = "Store 1";
			this._022Store1Button.UseVisualStyleBackColor = true;
			this._022Store1Button.Click += new System.EventHandler(this._022Store1Button_Click);
			// 
			// _022Memory1Button
			// 
			this._022Memory1Button.Location = new System.Drawing.Point(6, 41);
			this._022Memory1Button.Name = "_022Memory1Button";
			this._022Memory1Button.Size = new System.Drawing.Size(75, 23);
			this._022Memory1Button.TabIndex = 0;
			this._022Memory1Button.Text = "Memory 1";
			this._022Memory1Button.UseVisualStyleBackColor = true;
			this._022Memory1Button.Click += new System.EventHandler(this._022Memory1Button_Click);
			// 
			// _lightUtilTimer
			// 
			this._lightUtilTimer.Enabled = true;
			this._lightUtilTimer.Interval = 500;
			this._lightUtilTimer.Tick += new System.EventHandler(this._lightUtilTimer_Tick);
			// 
			// _026StepperControlGroupBox
			// 
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlLimitTextBox);
			this._026StepperControlGroupBox.Controls.Add(this.label11);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlVFFTextBox);
			this._026StepperControlGroupBox.Controls.Add(this.label12);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlKVTextBox);
			this._026StepperControlGroupBox.Controls.Add(this.label13);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlDecelTextBox);
			this._026StepperControlGroupBox.Controls.Add(this.label9);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlAccelTextBox);
			this._026StepperControlGroupBox.Controls.Add(this.label10);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlDebugValTextBox);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlNegativeLimitCheckBox);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlPositiveLimitCheckBox);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlJogPosButton);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlJogNegButton);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlUpdateButton);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlPlus5KButton);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlFeedTextBox);
			this._026StepperControlGroupBox.Controls.Add(this.label6);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlTargetTextBox);
			this._026StepperControlGroupBox.Controls.Add(this.label7);
			this._026StepperControlGroupBox.Controls.Add(this._026StepperControlPositionTextBox);
			this._026StepperControlGroupBox.Controls.Add(this.label8);
			this._026StepperControlGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
			this._026StepperControlGroupBox.Location = new System.Drawing.Point(900, 0);
			this._026StepperControlGroupBox.Name = "_026StepperControlGroupBox";
			this._026StepperControlGroupBox.Size = new System.Drawing.Size(193, 326);
			this._026StepperControlGroupBox.TabIndex = 6;
			this._026StepperControlGroupBox.TabStop = false;
			this._026StepperControlGroupBox.Text = "Stepper Control";
			// 
			// _026StepperControlLimitTextBox
			// 
			this._026StepperControlLimitTextBox.Location = new System.Drawing.Point(107, 220);
			this._026StepperControlLimitTextBox.Name = "_026StepperControlLimitTextBox";
			this._026StepperControlLimitTextBox.Size = new System.Drawing.Size(70, 20);
			this._026StepperControlLimitTextBox.TabIndex = 45;
			this._026StepperControlLimitTextBox.Text = "0";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 223);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(28, 13);
			this.label11.TabIndex = 44;
			this.label11.Text = "Limit";
			// 
			// _026StepperControlVFFTextBox
			// 
			this._026StepperControlVFFTextBox.Location = new System.Drawing.Point(107, 195);
			this._026StepperControlVFFTextBox.Name = "_026StepperControlVFFTextBox";
			this._026StepperControlVFFTextBox.Size = new System.Drawing.Size(70, 20);
			this._026StepperControlVFFTextBox.TabIndex = 43;
			this._026StepperControlVFFTextBox.Text = "10";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 198);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(26, 13);
			this.label12.TabIndex = 42;
			this.label12.Text = "VFF";
			// 
			// _026StepperControlKVTextBox
			// 
			this._026StepperControlKVTextBox.Location = new System.Drawing.Point(107, 170);
			this._026StepperControlKVTextBox.Name = "_026StepperControlKVTextBox";
			this._026StepperControlKVTextBox.Size = new System.Drawing.Size(70, 20);
			this._026StepperControlKVTextBox.TabIndex = 41;
			this._026StepperControlKVTextBox.Text = "0";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(12, 173);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(21, 13);
			this.label13.TabIndex = 40;
			this.label13.Text = "KV";
			// 
			// _026StepperControlDecelTextBox
			// 
			this._026StepperControlDecelTextBox.Location = new System.Drawing.Point(107, 145);
			this._026StepperControlDecelTextBox.Name = "_026StepperControlDecelTextBox";
			this._026StepperControlDecelTextBox.Size = new System.Drawing.Size(70, 20);
			this._026StepperControlDecelTextBox.TabIndex = 39;
			this._026StepperControlDecelTextBox.Text = "0";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 148);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(35, 13);
			this.label9.TabIndex = 38;
			this.label9.Text = "Decel";
			// 
			// _026StepperControlAccelTextBox
			// 
			this._026StepperControlAccelTextBox.Location = new System.Drawing.Point(107, 120);
			this._026StepperControlAccelTextBox.Name = "_026StepperControlAccelTextBox";
			this._026StepperControlAccelTextBox.Size = new System.Drawing.Size(70, 20);
			this._026StepperControlAccelTextBox.TabIndex = 37;
			this._026StepperControlAccelTextBox.Text = "10";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(12, 123);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(34, 13);
			this.label10.TabIndex = 36;
			this.label10.Text = "Accel";
			// 
			// _026StepperControlDebugValTextBox
			// 
			this._026StepperControlDebugValTextBox.Location = new System.Drawing.Point(112, 294);
			this._026StepperControlDebugValTextBox.Name = "_026StepperControlDebugValTextBox";
			this._026StepperControlDebugValTextBox.Size = new System.Drawing.Size(70, 20);
			this._026StepperControlDebugValTextBox.TabIndex = 35;
			this._026StepperControlDebugValTextBox.Text = "0";
			// 
			// _026StepperControlNegativeLimitCheckBox
			// 
			this._026StepperControlNegativeLimitCheckBox.AutoSize = true;
			this._026StepperControlNegativeLimitCheckBox.Location = new System.Drawing.Point(6, 297);
			this._026StepperControlNegativeLimitCheckBox.Name = "_026StepperControlNegativeLimitCheckBox";
			this._026StepperControlNegativeLimitCheckBox.Size = new System.Drawing.Size(93, 17);
			this._026StepperControlNegativeLimitCheckBox.TabIndex = 34;
			this._026StepperControlNegativeLimitCheckBox.Text = "Negative Limit";
			this._026StepperControlNegativeLimitCheckBox.UseVisualStyleBackColor = true;
			// 
			// _026StepperControlPositiveLimitCheckBox
			// 
			this._026StepperControlPositiveLimitCheckBox.AutoSize = true;
			this._026StepperControlPositiveLimitCheckBox.Location = new System.Drawing.Point(6, 271);
			this._026StepperControlPositiveLimitCheckBox.Name = "_026StepperControlPositiveLimitCheckBox";
			this._026StepperControlPositiveLimitCheckBox.Size = new System.Drawing.Size(87, 17);
			this._026StepperControlPositiveLimitCheckBox.TabIndex = 33;
			this._026StepperControlPositiveLimitCheckBox.Text = "Positive Limit";
			this._026StepperControlPositiveLimitCheckBox.UseVisualStyleBackColor = true;
			// 
			// _026StepperControlJogPosButton
			// 
			this._026StepperControlJogPosButton.Location = new System.Drawing.Point(107, 244);
			this._026StepperControlJogPosButton.Name = "_026StepperControlJogPosButton";
			this._026StepperControlJogPosButton.Size = new System.Drawing.Size(75, 23);
			this._026StepperControlJogPosButton.TabIndex = 32;
			this._026StepperControlJogPosButton.Text = "Jog +";
			this._026StepperControlJogPosButton.UseVisualStyleBackColor = true;
			this._026StepperControlJogPosButton.Click += new System.EventHandler(this._026StepperControlJogPosButton_Click);
			// 
			// _026StepperControlJogNegButton
			// 
			this._026StepperControlJogNegButton.Location = new System.Drawing.Point(10, 244);
			this._026StepperControlJogNegButton.Name = "_026StepperControlJogNegButton";
			this._026StepperControlJogNegButton.Size = new System.Drawing.Size(75, 23);
			this._026StepperControlJogNegButton.TabIndex = 31;
			this._026StepperControlJogNegButton.Text = "Jog -";
			this._026StepperControlJogNegButton.UseVisualStyleBackColor = true;
			this._026StepperControlJogNegButton.Click += new System.EventHandler(this._026StepperControlJogNegButton_Click);
			// 
			// _026StepperControlUpdateButton
			// 
			this._026StepperControlUpdateButton.Location = new System.Drawing.Point(15, 19);
			this._026StepperControlUpdateButton.Name = "_026StepperControlUpdateButton";
			this._026StepperControlUpdateButton.Size = new System.Drawing.Size(75, 23);
			this._026StepperControlUpdateButton.TabIndex = 30;
			this._026StepperControlUpdateButton.Text = "Update";
			this._026StepperControlUpdateButton.UseVisualStyleBackColor = true;
			this._026StepperControlUpdateButton.Click += new System.EventHandler(this._026StepperControlUpdateButton_Click);
			// 
			// _026StepperControlPlus5KButton
			// 
			this._026StepperControlPlus5KButton.Location = new System.Drawing.Point(107, 19);
			this._026StepperControlPlus5KButton.Name = "_026StepperControlPlus5KButton";
			this._026StepperControlPlus5KButton.Size = new System.Drawing.Size(75, 23);
			this._026StepperControlPlus5KButton.TabIndex = 29;
			this._026StepperControlPlus5KButton.Text = "+5000";
			this._026StepperControlPlus5KButton.UseVisualStyleBackColor = true;
			this._026StepperControlPlus5KButton.Click += new System.EventHandler(this._026StepperControlPlus5KButton_Click);
			// 
			// _026StepperControlFeedTextBox
			// 
			this._026StepperControlFeedTextBox.Location = new System.Drawing.Point(107, 95);
			this._026StepperControlFeedTextBox.Name = "_026StepperControlFeedTextBox";
			this._026StepperControlFeedTextBox.Size = new System.Drawing.Size(70, 20);
			this._026StepperControlFeedTextBox.TabIndex = 28;
			this._026StepperControlFeedTextBox.Text = "0";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 98);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(31, 13);
			this.label6.TabIndex = 27;
			this.label6.Text = "Feed";
			// 
			// _026StepperControlTargetTextBox
			// 
			this._026StepperControlTargetTextBox.Location = new System.Drawing.Point(107, 70);
			this._026StepperControlTargetTextBox.Name = "_026StepperControlTargetTextBox";
			this._026StepperControlTargetTextBox.Size = new System.Drawing.Size(70, 20);
			this._026StepperControlTargetTextBox.TabIndex = 26;
			this._026StepperControlTargetTextBox.Text = "10";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 73);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(38, 13);
			this.label7.TabIndex = 25;
			this.label7.Text = "Target";
			// 
			// _026StepperControlPositionTextBox
			// 
			this._026StepperControlPositionTextBox.Location = new System.Drawing.Point(107, 45);
			this._026StepperControlPositionTextBox.Name = "_026StepperControlPositionTextBox";
			this._026StepperControlPositionTextBox.Size = new System.Drawing.Size(70, 20);
			this._026StepperControlPositionTextBox.TabIndex = 24;
			this._026StepperControlPositionTextBox.Text = "-";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 48);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(44, 13);
			this.label8.TabIndex = 23;
			this.label8.Text = "Position";
			// 
			// _026LightAndFocusControlGroupBox
			// 
			this._026LightAndFocusControlGroupBox.Controls.Add(this._026FocusControlCameraStreamIDTextBox);
			this._026LightAndFocusControlGroupBox.Controls.Add(this.label2);
			this._026LightAndFocusControlGroupBox.Controls.Add(this._026LightControl8UVCheckBox);
			this._026LightAndFocusControlGroupBox.Controls.Add(this._026LightControlReadyCheckBox);
			this._026LightAndFocusControlGroupBox.Controls.Add(this._026LightControlEnableCheckBox);
			this._026LightAndFocusControlGroupBox.Controls.Add(this.splitter1);
			this._026LightAndFocusControlGroupBox.Dock = System.Windows.Forms.DockStyle.Left;
			this._026LightAndFocusControlGroupBox.Location = new System.Drawing.Point(700, 0);
			this._026LightAndFocusControlGroupBox.Name = "_026LightAndFocusControlGroupBox";
			this._026LightAndFocusControlGroupBox.Size = new System.Drawing.Size(200, 326);
			this._026LightAndFocusControlGroupBox.TabIndex = 7;
			this._026LightAndFocusControlGroupBox.TabStop = false;
			this._026LightAndFocusControlGroupBox.Text = "Light And Focus Control";
			// 
			// _026FocusControlCameraStreamIDTextBox
			// 
			this._026FocusControlCameraStreamIDTextBox.Location = new System.Drawing.Point(109, 232);
			this._026FocusControlCameraStreamIDTextBox.Name = "_026FocusControlCameraStreamIDTextBox";
			this._026FocusControlCameraStreamIDTextBox.Size = new System.Drawing.Size(70, 20);
			this._026FocusControlCameraStreamIDTextBox.TabIndex = 40;
			this._026FocusControlCameraStreamIDTextBox.Text = "0";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 235);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 13);
			this.label2.TabIndex = 39;
			this.label2.Text = "Cam Handle";
			// 
			// _026LightControl8UVCheckBox
			// 
			this._026LightControl8UVCheckBox.AutoSize = true;
			this._026LightControl8UVCheckBox.Location = new System.Drawing.Point(12, 46);
			this._026LightControl8UVCheckBox.Name = "_026LightControl8UVCheckBox";
			this._026LightControl8UVCheckBox.Size = new System.Drawing.Size(47, 17);
			this._026LightControl8UVCheckBox.TabIndex = 31;
			this._026LightControl8UVCheckBox.Text = "8UV";
			this._026LightControl8UVCheckBox.UseVisualStyleBackColor = true;
			this._026LightControl8UVCheckBox.CheckedChanged += new System.EventHandler(this._026LightControl8UVCheckBox_CheckedChanged);
			// 
			// _026LightControlReadyCheckBox
			// 
			this._026LightControlReadyCheckBox.AutoSize = true;
			this._026LightControlReadyCheckBox.Enabled = false;
			this._026LightControlReadyCheckBox.Location = new System.Drawing.Point(12, 69);
			this._026LightControlReadyCheckBox.Name = "_026LightControlReadyCheckBox";
			this._026LightControlReadyCheckBox.Size = new System.Drawing.Size(57, 17);
			this._026LightControlReadyCheckBox.TabIndex = 30;
			this._026LightControlReadyCheckBox.Text = "Ready";
			this._026LightControlReadyCheckBox.UseVisualStyleBackColor = true;
			// 
			// _026LightControlEnableCheckBox
			// 
			this._026LightControlEnableCheckBox.AutoSize = true;
			this._026LightControlEnableCheckBox.Location = new System.Drawing.Point(12, 23);
			this._026LightControlEnableCheckBox.Name = "_026LightControlEnableCheckBox";
			this._026LightControlEnableCheckBox.Size = new System.Drawing.Size(59, 17);
			this._026LightControlEnableCheckBox.TabIndex = 29;
			this._026LightControlEnableCheckBox.Text = "Enable";
			this._026LightControlEnableCheckBox.UseVisualStyleBackColor = true;
			this._026LightControlEnableCheckBox.CheckedChanged += new System.EventHandler(this._026LightControlEnableCheckBox_CheckedChanged);
			// 
			// splitter1
			// 
			this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitter1.Controls.Add(this._026FocusControlStopCaptureButton);
			this.splitter1.Controls.Add(this._026FocusControlStartCaptureButton);
			this.splitter1.Controls.Add(this._026FocusControlFocusPositiveButton);
			this.splitter1.Controls.Add(this._026FocusControlFocusNegativeButton);
			this.splitter1.Controls.Add(this._026FocusControlStateTextBox);
			this.splitter1.Controls.Add(this._026FocusControlFocusNumTextBox);
			this.splitter1.Controls.Add(this._focusStateLabel);
			this.splitter1.Controls.Add(this._focusNumLabel);
			this.splitter1.Controls.Add(this._026FocusControlThresholdTextBox);
			this.splitter1.Controls.Add(this._focusThresholdLabel);
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(3, 104);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(194, 219);
			this.splitter1.TabIndex = 0;
			this.splitter1.TabStop = false;
			// 
			// _026FocusControlStopCaptureButton
			// 
			this._026FocusControlStopCaptureButton.Location = new System.Drawing.Point(105, 169);
			this._026FocusControlStopCaptureButton.Name = "_026FocusControlStopCaptureButton";
			this._026FocusControlStopCaptureButton.Size = new System.Drawing.Size(75, 39);
			this._026FocusControlStopCaptureButton.TabIndex = 42;
			this._026FocusControlStopCaptureButton.Text = "Stop Capture";
			this._026FocusControlStopCaptureButton.UseVisualStyleBackColor = true;
			this._026FocusControlStopCaptureButton.Click += new System.EventHandler(this._026FocusControlStopCaptureButton_Click);
			// 
			// _026FocusControlStartCaptureButton
			// 
			this._026FocusControlStartCaptureButton.Location = new System.Drawing.Point(12, 169);
			this._026FocusControlStartCaptureButton.Name = "_026FocusControlStartCaptureButton";
			this._026FocusControlStartCaptureButton.Size = new System.Drawing.Size(75, 39);
			this._026FocusControlStartCaptureButton.TabIndex = 41;
			this._026FocusControlStartCaptureButton.Text = "Start Capture";
			this._026FocusControlStartCaptureButton.UseVisualStyleBackColor = true;
			this._026FocusControlStartCaptureButton.Click += new System.EventHandler(this._026FocusControlStartCaptureButton_Click);
			// 
			// _026FocusControlFocusPositiveButton
			// 
			this._026FocusControlFocusPositiveButton.Location = new System.Drawing.Point(105, 98);
			this._026FocusControlFocusPositiveButton.Name = "_026FocusControlFocusPositiveButton";
			this._026FocusControlFocusPositiveButton.Size = new System.Drawing.Size(75, 23);
			this._026FocusControlFocusPositiveButton.TabIndex = 40;
			this._026FocusControlFocusPositiveButton.Text = "Focus +";
			this._026FocusControlFocusPositiveButton.UseVisualStyleBackColor = true;
			this._026FocusControlFocusPositiveButton.Click += new System.EventHandler(this._026FocusControlFocusPositiveButton_Click);
			// 
			// _026FocusControlFocusNegativeButton
			// 
			this._026FocusControlFocusNegativeButton.Location = new System.Drawing.Point(12, 98);
			this._026FocusControlFocusNegativeButton.Name = "_026FocusControlFocusNegativeButton";
			this._026FocusControlFocusNegativeButton.Size = new System.Drawing.Size(75, 23);
			this._026FocusControlFocusNegativeButton.TabIndex = 39;
			this._026FocusControlFocusNegativeButton.Text = "Focus -";
			this._026FocusControlFocusNegativeButton.UseVisualStyleBackColor = true;
			this._026FocusControlFocusNegativeButton.Click += new System.EventHandler(this._026FocusControlFocusNegativeButton_Click);
			// 
			// _026FocusControlStateTextBox
			// 
			this._026FocusControlStateTextBox.Location = new System.Drawing.Point(105, 61);
			this._026FocusControlStateTextBox.Name = "_026FocusControlStateTextBox";
			this._026FocusControlStateTextBox.Size = new System.Drawing.Size(70, 20);
			this._026FocusControlStateTextBox.TabIndex = 38;
			this._026FocusControlStateTextBox.Text = "0";
			// 
			// _026FocusControlFocusNumTextBox
			// 
			this._026FocusControlFocusNumTextBox.Location = new System.Drawing.Point(105, 9);
			this._026FocusControlFocusNumTextBox.Name = "_026FocusControlFocusNumTextBox";
			this._026FocusControlFocusNumTextBox.Size = new System.Drawing.Size(70, 20);
			this._026FocusControlFocusNumTextBox.TabIndex = 34;
			this._026FocusControlFocusNumTextBox.Text = "-";
			// 
			// _focusStateLabel
			// 
			this._focusStateLabel.AutoSize = true;
			this._focusStateLabel.Location = new System.Drawing.Point(14, 64);
			this._focusStateLabel.Name = "_focusStateLabel";
			this._focusStateLabel.Size = new System.Drawing.Size(64, 13);
			this._focusStateLabel.TabIndex = 37;
			this._focusStateLabel.Text = "Focus State";
			// 
			// _focusNumLabel
			// 
			this._focusNumLabel.AutoSize = true;
			this._focusNumLabel.Location = new System.Drawing.Point(14, 12);
			this._focusNumLabel.Name = "_focusNumLabel";
			this._focusNumLabel.Size = new System.Drawing.Size(56, 13);
			this._focusNumLabel.TabIndex = 33;
			this._focusNumLabel.Text = "Focus No.";
			// 
			// _026FocusControlThresholdTextBox
			// 
			this._026FocusControlThresholdTextBox.Location = new System.Drawing.Point(105, 35);
			this._026FocusControlThresholdTextBox.Name = "_026FocusControlThresholdTextBox";
			this._026FocusControlThresholdTextBox.Size = new System.Drawing.Size(70, 20);
			this._026FocusControlThresholdTextBox.TabIndex = 36;
			this._026FocusControlThresholdTextBox.Text = "10";
			// 
			// _focusThresholdLabel
			// 
			this._focusThresholdLabel.AutoSize = true;
			this._focusThresholdLabel.Location = new System.Drawing.Point(14, 38);
			this._focusThresholdLabel.Name = "_focusThresholdLabel";
			this._focusThresholdLabel.Size = new System.Drawing.Size(86, 13);
			this._focusThresholdLabel.TabIndex = 35;
			this._focusThresholdLabel.Text = "Focus Threshold";
			// 
			// _lightRing_Control
			// 
			this._lightRing_Control.BackColor = System.Drawing.SystemColors.Control;
			this._lightRing_Control.Dock = System.Windows.Forms.DockStyle.Left;
			this._lightRing_Control.Location = new System.Drawing.Point(0, 0);
			this._lightRing_Control.MasterEnable = false;
			this._lightRing_Control.Name = "_lightRing_Control";
			this._lightRing_Control.RingDirection = 0;
			this._lightRing_Control.RingEnable = false;
			this._lightRing_Control.RingPower = 0;
			this._lightRing_Control.RingWidth = 0;
			this._lightRing_Control.Size = new System.Drawing.Size(380, 326);
			this._lightRing_Control.TabIndex = 0;
			this._lightRing_Control.Load += new System.EventHandler(this._lightRing_Control_Load);
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.ClientSize = new System.Drawing.Size(1099, 326);
			this.Controls.Add(this._026StepperControlGroupBox);
			this.Controls.Add(this._026LightAndFocusControlGroupBox);
			this.Controls.Add(this._022ControlGroupBox);
			this.Controls.Add(this._022Aux2GroupBox);
			this.Controls.Add(this._aux1GroupBox);
			this.Controls.Add(this._lightRing_Control);
			this.MinimumSize = new System.Drawing.Size(500, 360);
			this.Name = "Main";
			this.Text = "Velbetor Lighting Control Panel";
			this._aux1GroupBox.ResumeLayout(false);
			this._aux1GroupBox.PerformLayout();
			this._022Aux2GroupBox.ResumeLayout(false);
			this._022Aux2GroupBox.PerformLayout();
			this._022ControlGroupBox.ResumeLayout(false);
			this._022ControlGroupBox.PerformLayout();
			this._026StepperControlGroupBox.ResumeLayout(false);
			this._026StepperControlGroupBox.PerformLayout();
			this._026LightAndFocusControlGroupBox.ResumeLayout(false);
			this._026LightAndFocusControlGroupBox.PerformLayout();
			this.splitter1.ResumeLayout(false);
			this.splitter1.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The four ring handlers share one pattern: write the new ring value, then set
		/// _skipLightRingUpdate so the next Readback does not overwrite the control with a value
		/// read before the write took effect.
		/// </summary>
		private void _lightRing_Control_RingEnableChangedEvent(object sender, EventArgs e)
		{
			Lghtlib.write_light(20, 0, _lightRing_Control.RingEnable ? 1 : 0);
			_skipLightRingUpdate = true;

		}

		private void _lightRing_Control_RingPowerChangedEvent(object sender, EventArgs e)
		{
			Lghtlib.write_light(21, 0, _lightRing_Control.RingPower);
			_skipLightRingUpdate = true;
		}

		private void _lightRing_Control_RingWidthChangedEvent(object sender, EventArgs e)
		{
			Lghtlib.write_light(23, 0, _lightRing_Control.RingWidth);
			_skipLightRingUpdate = true;
		}

		private void _lightRing_Control_RingDirectionChangedEvent(object sender, EventArgs e)
		{
			Lghtlib.write_light(25, 0, _lightRing_Control.RingDirection);
			_skipLightRingUpdate = true;
		}

		/// <summary>
		/// The bar value is negative, so it is negated before the write; a thumb at -100 sends 100.
		/// </summary>
		private void _aux1PowerVScrollBar_Scroll(object sender, ScrollEventArgs e)
		{
			Lghtlib.write_light(31, 0, - _aux1PowerVScrollBar.Value);
		}

		private void _aux1EnableCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Lghtlib.write_light(30, 0, _aux1EnableCheckBox.Checked? 1:0);
		}

		/// <summary>
		/// Readback runs first, and the flag polls that only the timer does come after it.
		/// </summary>
		private void _lightUtilTimer_Tick(object sender, EventArgs e)
		{
			Readback();

			// A 022 with a stepper shows both the Control group and the stepper group, so it
			// polls both.
			if (_is022 || _is036)
				_022ControlReadyCheckbox.Checked = (Lghtlib.read_light(11, 0) == 0) ? false : true;
			if (_hasStepperControl)
			{
				// Only bits 0x4 and 0x8 of this value are used. A value of 12 checks both limit
				// boxes, 4 checks only the positive one, and 8 checks only the negative one.
				int ret_limit =  Lghtlib.read_light(51, 0);

				_026StepperControlPositiveLimitCheckBox.Checked = ((ret_limit & 0x4) / 4) == 1 ? true : false;
				_026StepperControlNegativeLimitCheckBox.Checked = ((ret_limit & 0x8) / 8) == 1 ? true : false;
				// Shown as read, so the user's entry in the Limit box is overwritten on every
				// tick.
				_026StepperControlLimitTextBox.Text = Lghtlib.read_light(57, 0).ToString();
				// Uses the same read as the 022 Ready box, so both Ready boxes follow one flag.
				_026LightControlReadyCheckBox.Checked = (Lghtlib.read_light(11, 0) == 0) ? false : true;
			}
		}

		/// <summary>
		/// Store buttons 1 to 3 map to slots 0 to 2; Memory buttons 1 to 3 recall the same slots.
		/// </summary>
		private void _022Store1Button_Click(object sender, EventArgs e)
		{
			CommitCurrent_022_SettingsToVirtualStore(0);
		}


		private void _022Store2Button_Click(object sender, EventArgs e)
		{
			CommitCurrent_022_SettingsToVirtualStore(1);
		}

		private void _022Store3Button_Click(object sender, EventArgs e)
		{
			CommitCurrent_022_SettingsToVirtualStore(2);	
		}

		private void _022Memory1Button_Click(object sender, EventArgs e)
		{
			Recall_022_VirtualSettings(0);
		}

		private void _022Memory2Button_Click(object sender, EventArgs e)
		{
			Recall_022_VirtualSettings(1);
		}

		private void _022Memory3Button_Click(object sender, EventArgs e)
		{
			Recall_022_VirtualSettings(2);
		}

		private void _aux2EnableCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Lghtlib.write_light(40, 0, _aux2EnableCheckBox.Checked? 1:0);
		}

		private void _aux2PowerVScrollBar_Scroll(object sender, ScrollEventArgs e)
		{
			Lghtlib.write_light(41, 0, -_aux2PowerVScrollBar.Value);
		}

		/// <summary>
		/// Also sets the ring control's MasterEnable, so the ring display follows the master enable
		/// state.
		/// </summary>
		private void _022ControlEnableCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Lghtlib.write_light(10, 0, _022ControlEnableCheckBox.Checked?1:0);
			_lightRing_Control.MasterEnable = _022ControlEnableCheckBox.Checked;
		}

        private void _026LightControl8UVCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Lghtlib.write_light(12, 0, _026LightControl8UVCheckBox.Checked ? 1 : 0);
        }

        /// <summary>
        /// Writes the same number as the 022 Control enable box; Readback sets both boxes from that
        /// one value.
        /// </summary>
        private void _026LightControlEnableCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Lghtlib.write_light(10, 0, _026LightControlEnableCheckBox.Checked ? 1 : 0);
        }

        /// <summary>
        /// Starts capture, arms focusing with the threshold and a flag write of 1, loads the motion
        /// parameters, and then drives the target far negative at the entered feed. The positive
        /// handler differs only in its target.
        /// </summary>
        private void _026FocusControlFocusNegativeButton_Click(object sender, EventArgs e)
        {
            try
            {
                _026FocusControlStartCaptureButton_Click(sender, e);
                Lghtlib.write_light(63, 0, int.Parse(_026FocusControlThresholdTextBox.Text));
                Lghtlib.write_light(62, 0, 1);  // Enable focus action
                Lghtlib.write_light(53, 0, int.Parse(_026StepperControlAccelTextBox.Text));
                Lghtlib.write_light(54, 0, int.Parse(_026StepperControlDecelTextBox.Text));
                Lghtlib.write_light(55, 0, int.Parse(_026StepperControlKVTextBox.Text));
                Lghtlib.write_light(56, 0, int.Parse(_026StepperControlVFFTextBox.Text));
                // int.MinValue is used as a target that the motion is not expected to reach, so
                // the move keeps going until something else stops it.
                Lghtlib.write_light(50, 0, int.MinValue); // Move it to a very far position in the negative direction
                Lghtlib.write_light(52, 0, int.Parse(_026StepperControlFeedTextBox.Text));

            }
            catch (FormatException)
            {
                _026FocusControlStopCaptureButton_Click(sender, e);
                MessageBox.Show("Cannot focus due to invalid text entry in focus control options");
            }
        }

        private void _026FocusControlFocusPositiveButton_Click(object sender, EventArgs e)
        {
            try
            {
                _026FocusControlStartCaptureButton_Click(sender, e);
                Lghtlib.write_light(63, 0, int.Parse(_026FocusControlThresholdTextBox.Text));
                Lghtlib.write_light(62, 0, 1);  // Enable focus action
                
                Lghtlib.write_light(53, 0, int.Parse(_026StepperControlAccelTextBox.Text));
                Lghtlib.write_light(54, 0, int.Parse(_026StepperControlDecelTextBox.Text));
                Lghtlib.write_light(55, 0, int.Parse(_026StepperControlKVTextBox.Text));
                Lghtlib.write_light(56, 0, int.Parse(_026StepperControlVFFTextBox.Text));
                Lghtlib.write_light(50, 0, int.MaxValue); // Move it to a very far position in the positive direction
                Lghtlib.write_light(52, 0, int.Parse(_026StepperControlFeedTextBox.Text));

            }
            catch (FormatException)
            {
                _026FocusControlStopCaptureButton_Click(sender, e);
                MessageBox.Show("Cannot focus due to invalid text entry in focus control options");
            }
        }

        /// <summary>
        /// Any parse failure is caught here, including overflow, and shows a message. A handle of 0
        /// writes nothing, because 0 is the value that Stop Capture sends.
        /// </summary>
        private void _026FocusControlStartCaptureButton_Click(object sender, EventArgs e)
        {
            try
            {
                int camHandleID = int.Parse(_026FocusControlCameraStreamIDTextBox.Text);

                if(camHandleID != 0)
                    Lghtlib.write_light(60,0, camHandleID);
           
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid Camera Handle ID Entered");
            }

        }

        /// <summary>
        /// Writing 0 with the number that Start Capture uses ends capture; UpdateStepper and the
        /// focus error paths call this too.
        /// </summary>
        private void _026FocusControlStopCaptureButton_Click(object sender, EventArgs e)
        {
            Lghtlib.write_light(60, 0, 0);
        }

        private void _026StepperControlUpdateButton_Click(object sender, EventArgs e)
        {
            UpdateStepper();
        }

        private void _026StepperControlPlus5KButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Adds 5000 to the Target text and sends it at once, so "10" becomes "5010";
                // non-numeric text shows a message and changes nothing.
                _026StepperControlTargetTextBox.Text = (int.Parse(_026StepperControlTargetTextBox.Text) + 5000).ToString();
                UpdateStepper();
            }
            catch (FormatException)
            {
                MessageBox.Show("Cannot update stepper control due to invalid text entry in stepper control options");
            }
        }

        /// <summary>
        /// Sends an extreme target and the feed, then writes 0 to the focus flag so the move runs
        /// as a plain jog with no focus action.
        /// </summary>
        private void _026StepperControlJogNegButton_Click(object sender, EventArgs e)
        {
            try
            {
                Lghtlib.write_light(50, 0, int.MinValue); // Move it to a very far position in the negative direction
                Lghtlib.write_light(52, 0, int.Parse(_026StepperControlFeedTextBox.Text));
                Lghtlib.write_light(62, 0, 0);
            }
            catch (FormatException)
            {
                MessageBox.Show("Cannot Jog stepper control due to invalid text entry in stepper control options");
            }
        }

        private void _026StepperControlJogPosButton_Click(object sender, EventArgs e)
        {
            try
            {
                Lghtlib.write_light(50, 0, int.MaxValue); // Move it to a very far position in the positive direction
                Lghtlib.write_light(52, 0, int.Parse(_026StepperControlFeedTextBox.Text));
                Lghtlib.write_light(62, 0, 0);
            }
            catch (FormatException)
            {
                MessageBox.Show("Cannot Jog stepper control due to invalid text entry in stepper control options");
            }
        }

        

		/// <summary>
		/// Pulls controller state into the form. Ring values are read unless a ring event just set
		/// the skip flag. Aux 1 is always read, aux 2 only on 022, and stepper and focus fields
		/// only when a stepper is present. The enable boxes come last.
		/// </summary>
		private void Readback()
		{
			if (!_skipLightRingUpdate)
			{
				_lightRing_Control.RingEnable = Lghtlib.read_light(20, 0) == 0 ? false : true;
				_lightRing_Control.RingDirection = Lghtlib.read_light(25, 0);
				_lightRing_Control.RingPower = Lghtlib.read_light(21, 0);
				_lightRing_Control.RingWidth = Lghtlib.read_light(23, 0);
			}
			// Cleared even when the ring was skipped, so only one Readback is skipped per ring
			// change.
			_skipLightRingUpdate = false;

			// The read value must lie between 0 and the read_light(32) maximum set in the
			// constructor, or setting Value throws ArgumentOutOfRangeException.
			_aux1PowerVScrollBar.Value = - Lghtlib.read_light(31, 0);
			_aux1PowerTextBox.Text = (-_aux1PowerVScrollBar.Value).ToString();
			_aux1EnableCheckBox.Checked = (Lghtlib.read_light(30, 0) == 0) ? false : true;

			// Aux 2 is read only for 022, which leaves its hidden controls untouched on other
			// hardware.
			if (_is022)
			{
				_aux2PowerVScrollBar.Value = -Lghtlib.read_light(41, 0);
				_aux2PowerTextBox.Text = (-_aux2PowerVScrollBar.Value).ToString();
				_aux2EnableCheckBox.Checked = (Lghtlib.read_light(40, 0) == 0) ? false : true;
			}

            if (_hasStepperControl)
            {
                _026StepperControlPositionTextBox.Text = Lghtlib.read_light(50, 0).ToString();
                _026FocusControlFocusNumTextBox.Text = Lghtlib.read_light(61, 0).ToString();
                _026FocusControlStateTextBox.Text = Lghtlib.read_light(62, 0).ToString();
                _026StepperControlDebugValTextBox.Text = Lghtlib.read_light(90, 0).ToString();
            }
			// Setting Checked to a new value raises CheckedChanged, so a hardware change makes the
			// enable handlers write the same value back.
			_022ControlEnableCheckBox.Checked = (Lghtlib.read_light(10, 0) == 0) ? false : true;
            _026LightControlEnableCheckBox.Checked = (Lghtlib.read_light(10, 0) == 0) ? false : true;
		}

		/// <summary>
		/// Copies the current control state into one slot and sends nothing to the controller.
		/// </summary>
		private void CommitCurrent_022_SettingsToVirtualStore(int index)
		{			
            _022_IntensityMemory[index] = _lightRing_Control.RingPower;
            _022_DirectionMemory[index] = _lightRing_Control.RingDirection;
            _022_WidthMemory[index] = _lightRing_Control.RingWidth;
            _022_RingEnableMemory[index] = _lightRing_Control.RingEnable?1:0;
            // Aux values are stored as raw negative scroll-bar values; Recall puts them back on
            // the bar and negates them again when it writes.
            _022_Aux1Memory[index] = _aux1PowerVScrollBar.Value;
            _022_Aux2Memory[index] = _aux2PowerVScrollBar.Value;
            _022_Aux1EnableMemory[index] = _aux1EnableCheckBox.Checked ? 1 : 0;
            _022_Aux2EnableMemory[index] = _aux2EnableCheckBox.Checked ? 1 : 0;
           _022_EnableMemory[index] = _022ControlEnableCheckBox.Checked ? 1 : 0;
		}

		/// <summary>
		/// Writes each stored value to a control and then to the controller, in ring, aux power,
		/// aux enable, master enable order. Recalling an unstored slot sends all zeros and disables
		/// everything.
		/// </summary>
		private void Recall_022_VirtualSettings(int index)
		{
			// Turning the timer off and on again restarts its interval, so the next Readback comes
			// a full 500 ms after the recall.
			_lightUtilTimer.Enabled = false;
            _lightRing_Control.RingPower = _022_IntensityMemory[index];
            Lghtlib.write_light(21, 0, _lightRing_Control.RingPower);    
            _lightRing_Control.RingDirection = _022_DirectionMemory[index];
			Lghtlib.write_light(25, 0, _lightRing_Control.RingDirection);    
            _lightRing_Control.RingWidth = _022_WidthMemory[index];
			Lghtlib.write_light(23, 0, _lightRing_Control.RingWidth);
            _lightRing_Control.RingEnable = _022_RingEnableMemory[index] == 1 ? true : false;
			Lghtlib.write_light(20, 0, _lightRing_Control.RingEnable ? 1 : 0);

            _aux1PowerVScrollBar.Value = _022_Aux1Memory[index];
			Lghtlib.write_light(31, 0, -_aux1PowerVScrollBar.Value);
            _aux2PowerVScrollBar.Value = _022_Aux2Memory[index];
			Lghtlib.write_light(41, 0, -_aux2PowerVScrollBar.Value);

            _aux1EnableCheckBox.Checked = (_022_Aux1EnableMemory[index] == 1) ? true : false;
            Lghtlib.write_light(30, 0, _aux1EnableCheckBox.Checked ? 1 : 0);
            _aux2EnableCheckBox.Checked = (_022_Aux2EnableMemory[index] == 1) ? true : false;
            Lghtlib.write_light(40, 0, _aux2EnableCheckBox.Checked ? 1 : 0);

            _022ControlEnableCheckBox.Checked = (_022_EnableMemory[index] == 1) ? true : false;
            Lghtlib.write_light(10, 0, _022ControlEnableCheckBox.Checked ? 1 : 0);
			
            _lightUtilTimer.Enabled = true;
		}

        /// <summary>
        /// Sends acceleration, deceleration, KV, VFF, target and feed in that order. A parse
        /// failure stops the sequence there and leaves the earlier writes in place.
        /// </summary>
        private void UpdateStepper()
        {
            try
            {
      
                Lghtlib.write_light(53, 0, int.Parse(_026StepperControlAccelTextBox.Text));
                Lghtlib.write_light(54, 0, int.Parse(_026StepperControlDecelTextBox.Text));
                Lghtlib.write_light(55, 0, int.Parse(_026StepperControlKVTextBox.Text));
                Lghtlib.write_light(56, 0, int.Parse(_026StepperControlVFFTextBox.Text));
                Lghtlib.write_light(50, 0, int.Parse(_026StepperControlTargetTextBox.Text));
                Lghtlib.write_light(52, 0, int.Parse(_026StepperControlFeedTextBox.Text));
            }
            catch (FormatException)
            {
                MessageBox.Show("Cannot update stepper control due to invalid text entry in stepper control options");
            }
            // Runs after the try whether or not it succeeded, so Update always clears the focus
            // flag and stops capture.
            Lghtlib.write_light(62, 0, 0);
             // Stop Capture does not use its sender or event arguments, so passing null is enough.
             _026FocusControlStopCaptureButton_Click(null, null);
        }
		
		/// <summary>
		/// The Load handler is empty; nothing is set up on the ring control when it loads.
		/// </summary>
		private void _lightRing_Control_Load(object sender, EventArgs e)
		{

		}

	}
}
