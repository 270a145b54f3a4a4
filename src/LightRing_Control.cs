/*
 * Simulates a light ring on screen: vertical scroll bars set width and power, a horizontal bar
 * sets direction, and a checkbox sets the ring enable, while the host sets the same values through
 * properties plus a master enable. Each setter or scroll handler stores its value, then calls
 * UpdateLEDsForNewSettings, which works out which LEDs are lit, redraws them into an off-screen
 * bitmap and invalidates the ring area; groupBox1_Paint only copies that bitmap. BuildRingControl
 * picks the 16-LED basic or 64-LED extended layout and resets the values, and the constructor runs
 * it once so a bitmap exists before the first paint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LightTest
{
    public partial class LightRing_Control : UserControl
    {
        /// <summary>
        /// Holds 16 LEDs in basic mode or 64 in extended mode; the count alone tells
        /// UpdateLEDsForNewSettings which mode is active, and the index order fixes where each
        /// position sits.
        /// </summary>
        List<LED> _leds = new List<LED>();
        int _currentLEDIntensity = 255;
        int _maxLEDIntensity = 255;
        /// <summary>
        /// These maxima and the current values below are overwritten by every BuildRingControl
        /// call.
        /// </summary>
        int _maxDirection = 16;
        int _maxWidth = 16;
        int _currentDirection;
        int _currentWidth;
        /// <summary>
        /// Ring enable, kept in step with the checkbox; an LED lights only when this and
        /// _isMasterOn are both true.
        /// </summary>
        bool _isPowerOn;
        /// <summary>
        /// Has no control of its own and changes only through MasterEnable.
        /// </summary>
        bool _isMasterOn;

        /// <summary>
        /// Off-screen picture of the ring, replaced on each update and copied to the screen in
        /// groupBox1_Paint.
        /// </summary>
        Image _bufferImage;

        /// <summary>
        /// The one brush every lit LED draws with; GetBrushFromIntensity recolours it.
        /// </summary>
        SolidBrush _ledBrush = new SolidBrush(Color.White);

        public LightRing_Control()
        {
            // Must run before BuildRingControl, which reads and resets the scroll bars created
            // here.
            InitializeComponent();
            // Don't allow groupbox to repaint background
            this.SetStyle(ControlStyles.UserPaint, true);
            // Double-buffered painting with no separate background erase keeps the bitmap copy
            // from flickering.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.UpdateStyles();


            BuildRingControl(false);
        }

        /// <summary>
        /// Group box with the same painting styles, so the ring image drawn in its Paint handler is
        /// not erased first.
        /// </summary>
        private class GroupBoxWithoutBackgroundRepaint : GroupBox
        {
            public GroupBoxWithoutBackgroundRepaint()
            {
                // Don't allow groupbox to repaint background
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.UpdateStyles();
            }
        }

        /// <summary>
        /// Resets width and direction to 0, power to 127 and both enables to off, rebuilds the LED
        /// layout, then resizes the width and direction bars and redraws the ring.
        /// </summary>
        public void BuildRingControl(bool isExtendedLightRing)
        {
            if (isExtendedLightRing)
            {
                _maxWidth = 32;

                _currentWidth = 0;
                _maxLEDIntensity = 255;
                _currentLEDIntensity = 127;
                _maxDirection = 31;
                _currentDirection = 0;
                _isPowerOn = false;
                _isMasterOn = false;

                BuildExtendedLightring();
            }
            else
            {
                _maxWidth = 16;

                _currentWidth = 0;
                _maxLEDIntensity = 255;
                _currentLEDIntensity = 127;
                _maxDirection = 15;
                _currentDirection = 0;
                _isPowerOn = false;
                _isMasterOn = false;

                BuildBasicLightring();
            }

            // Temporarily increase max so we don't have
            // negatives outside of the range in this step
            int prevVal = _widthVScrollbar.Value;
            // The width bar runs from -_maxWidth at the top to 0, so the old value may lie below
            // the new Minimum; parking it at 0 first keeps it inside the range. Example: the
            // designer value -31 is below the basic Minimum -16, so the bar stays at 0.
            _widthVScrollbar.Value = _widthVScrollbar.Maximum;
            _widthVScrollbar.Minimum = _maxWidth * -1;

            // If someone reduced the scrollbar then use the old
            // prev value, otherwise stick with max.
            if (prevVal >= _widthVScrollbar.Minimum)
            {
                _widthVScrollbar.Value = prevVal;
            }

            // Same as above.
            int prevDirectionVal = _directionHScrollbar.Value;
            // The direction bar runs 0 to _maxDirection with LargeChange 1, so the user can reach
            // Maximum itself; the value is parked at 0 and restored only if it still fits.
            _directionHScrollbar.Value = _directionHScrollbar.Minimum;
            _directionHScrollbar.Maximum = _maxDirection;
            if (prevDirectionVal <= _directionHScrollbar.Maximum)
            {
                _directionHScrollbar.Value = prevDirectionVal;
            }

            // Power keeps the range 0 to 255 in both modes, shown negated as -255 to 0.
            _powerVScrollBar.Minimum = -255;
            UpdateLEDsForNewSettings();
        }

        public bool MasterEnable
        {
            get { return _isMasterOn; }
            set
            {
                _isMasterOn = value;
                UpdateLEDsForNewSettings();
            }
        }
        public bool RingEnable
        {
            get { return _isPowerOn; }
            set
            {
                _isPowerOn = value;
                // Setting Checked raises CheckedChanged only when the value changes, so on a real
                // change this setter also fires RingEnableChangedEvent and a second update.
                _enableCheckBox.Checked = _isPowerOn;
                UpdateLEDsForNewSettings();
            }
        }
        public int RingPower
        {
            get { return _currentLEDIntensity; }
            set
            {
                int newVal = value;
                // Only values above the maximum are clamped; callers must pass 0 or more, since a
                // negative value would fall outside the bar's range and ScrollBar throws
                // ArgumentOutOfRangeException. The same holds for RingDirection and RingWidth.
                if (newVal > _maxLEDIntensity)
                {
                    newVal = _maxLEDIntensity;
                }
                _currentLEDIntensity = newVal;
                // Negated so the largest power sits at the top; this setter raises no
                // RingPowerChangedEvent.
                _powerVScrollBar.Value = newVal * -1;
                _powerTextBox.Text = newVal.ToString();
                UpdateLEDsForNewSettings();
            }
        }
        public int RingDirection
        {
            get { return _currentDirection; }
            set
            {
                int newVal = value;
                if (newVal > _maxDirection)
                {
                    newVal = _maxDirection;
                }
                _currentDirection = newVal;
                _directionHScrollbar.Value = newVal;
                _directionTextBox.Text = newVal.ToString();
                UpdateLEDsForNewSettings();
            }
        }
        public int RingWidth
        {
            get { return _currentWidth; }
            set
            {
                int newVal = value;
                if (newVal > _maxWidth)
                {
                    newVal = _maxWidth;
                }
                _currentWidth = newVal;
                _widthVScrollbar.Value = newVal * -1;
                _widthTextBox.Text = newVal.ToString();
                UpdateLEDsForNewSettings();
            }
        }

        /// <summary>
        /// Places 16 LEDs 22.5 degrees apart on a radius of 80, stepping clockwise from just below
        /// the right-hand side; an existing 16-LED list is kept.
        /// </summary>
        void BuildBasicLightring()
        {
            // Only build it once for speed - no erase and reset for no good reason.
            if (_leds.Count != 16)
            {
                _leds.Clear();
                int radius = 80;
                int height = 122;
                int centerX = 123;

                for (int i = 0; i < 16; ++i)
                {
                    // Coordinates are the top-left corner of the 15-pixel LED, so its centre
                    // circles (130.5, 129.5), the centre of the gray disk. For i = 0 the angle is
                    // 15.5/8 pi, 11.25 degrees below the x axis, giving (201, 137) after
                    // truncation.
                    _leds.Add(new LED(centerX + radius * Math.Cos((15.5 - i) / 8.0 * Math.PI),
                        height - radius * Math.Sin((15.5 - i) / 8.0 * Math.PI),
                        _isPowerOn,
                        GetBrushFromIntensity()));
                }
            }

            this.groupBox1.Invalidate();
        }

        /// <summary>
        /// Places 64 LEDs at 32 angles pi/16 apart, counter-clockwise from the right-hand side, two
        /// per angle: indices 2k and 2k+1 share angle k, which UpdateLEDsForNewSettings relies on.
        /// </summary>
        void BuildExtendedLightring()
        {
            // Only build it once for speed - no erase and reset for no good reason.
            if (_leds.Count != 64)
            {
                _leds.Clear();
                LED[] newLED = new LED[64];
                int radius = 65;
                int secondRadius = 85;
                int thirdRadius = 75;
                int fourthRadius = 95;
                int height = 122;
                int centerX = 123;

                for (int i = 0; i < 64; i += 4)
                {
                    // Even angles use radii 65 and 85 and odd angles 75 and 95, so neighbouring
                    // pairs are staggered. Example: i = 4 puts LEDs 4 and 5 at 4/32 pi and LEDs 6
                    // and 7 at 6/32 pi.
                    newLED[i] = new LED(centerX + radius * Math.Cos(i / 32.0 * Math.PI),
                            height - radius * Math.Sin(i / 32.0 * Math.PI),
                            _isPowerOn,
                            GetBrushFromIntensity());

                    newLED[i + 1] = new LED(centerX + secondRadius * Math.Cos(i / 32.0 * Math.PI),
                            height - secondRadius * Math.Sin(i / 32.0 * Math.PI),
                            _isPowerOn,
                            GetBrushFromIntensity());

                    newLED[i + 2] = new LED(centerX + thirdRadius * Math.Cos((i + 2) / 32.0 * Math.PI),
                            height - thirdRadius * Math.Sin((i + 2) / 32.0 * Math.PI),
                            _isPowerOn,
                            GetBrushFromIntensity());

                    newLED[i + 3] = new LED(centerX + fourthRadius * Math.Cos((i + 2) / 32.0 * Math.PI),
                            height - fourthRadius * Math.Sin((i + 2) / 32.0 * Math.PI),
                            _isPowerOn,
                            GetBrushFromIntensity());               
                }

                _leds.AddRange(newLED);

                // Unlike the basic layout, this invalidates only when the list was rebuilt.
                this.groupBox1.Invalidate();
            }
        }

        void UpdateLEDsForNewSettings()
        {
            // Every LED holds this same brush object, so recolouring it changes all lit LEDs at
            // once.
            Brush brush = GetBrushFromIntensity();
            bool isBasicsetting = _leds.Count == 16;
            // Basic indices run clockwise, so the direction is negated to make both layouts turn
            // counter-clockwise as direction rises.
            int multiplier = isBasicsetting ? -1 : 1;
            // Centres the lit span on the direction using integer division. Example, basic,
            // direction 3, width 4: first = -3 - 1 = -4 and last = -1.
            int first = multiplier * _currentDirection - (_currentWidth - 1) / 2;
            int last = first + _currentWidth - 1;
            // Handle wrapping - add 32 and trim. Probably unnecessary
            // because mod handles negative numbers, but there's no guarantee this is
            // the behavior of all languages. Always adding keeps it positive.
            int numLEDs = isBasicsetting ? 16 : 32;
           
            // With direction and width inside their ranges, first is never below -22, so adding 32
            // keeps the sum positive; the example becomes first 12 and last 15, lighting positions
            // 12 to 15.
            first = (first + 32) % numLEDs;
            last = (last + 32) % numLEDs;

            // Basic light ring logic
            for (int i = 0; i < numLEDs; ++i)
            {
                // Either the span runs in order or it wraps past the last position. Example:
                // basic, direction 0, width 3 gives first 15 and last 1, so positions 15, 0 and 1
                // light.
                if (((last >= first) & (i >= first) & (i <= last)) ||
                    ((first > last) & ((i >= first) | (i <= last))))
                {
                    // With width 0, last ends one position before first, so the range test matches
                    // every position; this check is what keeps them all off.
                    if (_currentWidth > 0)
                    {
                        if (isBasicsetting)
                        {
                            _leds[i].DrawColor = brush;
                            _leds[i].EnableLED = _isPowerOn && _isMasterOn;
                        }
                        else
                        {
                            // Extended position i drives both LEDs at that angle, indices 2i and
                            // 2i+1.
                            int trueIndex = i * 2;
                            _leds[trueIndex].DrawColor = brush;
                            _leds[trueIndex].EnableLED = _isPowerOn && _isMasterOn;

                            _leds[trueIndex + 1].DrawColor = brush;
                            _leds[trueIndex + 1].EnableLED = _isPowerOn && _isMasterOn;
                        }
                        continue;
                    }
                }

                // Failsafe - if there's no width or the led wasn't matched, turn it off
                if (isBasicsetting)
                {
                    _leds[i].EnableLED = false;
                }
                else
                {
                    int trueIndex = i * 2;
                    _leds[trueIndex].EnableLED = false;
                    _leds[trueIndex + 1].EnableLED = false;
                }
            }

            // Draw to buffer
            if (_bufferImage != null)
            {
                _bufferImage.Dispose();
            }
            // Sized to the whole control; the group box is docked at (0, 0), so both share
            // coordinates.
            _bufferImage = new Bitmap(Width, Height);

            using (Graphics g = Graphics.FromImage(_bufferImage))
            {
                // Gray disk centred on (130, 130) with a control-coloured hole of diameter 100;
                // unlit LEDs draw nothing, so the gray shows through.
                g.FillEllipse(Brushes.Gray, 20, 20, 220, 220);
                g.FillEllipse(SystemBrushes.Control, 80, 80, 100, 100);

                foreach (LED led in _leds)
                {
                    led.Draw(g);
                }
            }

            // Only the disk's square is repainted, which clips the full-bitmap copy in
            // groupBox1_Paint to that area.
            groupBox1.Invalidate(new System.Drawing.Rectangle(20, 20, 220, 220));
        }

        /// <summary>
        /// One LED on screen: its top-left corner, whether it is lit, and the brush it fills with.
        /// </summary>
        class LED
        {
            int _x;
            int _y;
            bool _on;
            Brush _onColor =  Brushes.White;
            LED() { }

            public LED(int x, int y, bool on, Brush onColor)
            {
                _x = x;
                _y = y;
                _on = on;
                _onColor = onColor;
            }
            public LED(double x, double y, bool on, Brush onColor)
            {
                _x = (int)x;
                _y = (int)y;
                _on = on;
                _onColor = onColor;
            }

            public bool EnableLED
            {
                get { return _on; }
                set { _on = value; }
            }

            public void Draw(Graphics gfx)
            {
                if (_on)
                {
                    gfx.FillEllipse(_onColor, _x, _y, 15, 15);
                    gfx.DrawEllipse(Pens.DarkGray, _x, _y, 15, 15);
                }
            }

            public Brush DrawColor
            {
                get { return _onColor; }
                set { _onColor = value; }
            }
        }

        Brush GetBrushFromIntensity()
        {
            // Maps power 0 to 255 onto grey 127 to 254, so even the lowest power stays visible;
            // 127 gives 63 + 127 = 190.
            int brightness = _currentLEDIntensity / 2 + 127;
            _ledBrush.Color = Color.FromArgb(brightness, brightness, brightness);
            return _ledBrush;
        }

        #region Events
        /// <summary>
        /// Raised only from the scroll bars and checkbox, with that control as sender; handlers
        /// read the new value through the matching property.
        /// </summary>
        public event EventHandler RingPowerChangedEvent;
        public event EventHandler RingDirectionChangedEvent;
        public event EventHandler RingWidthChangedEvent;
        public event EventHandler RingEnableChangedEvent;
        #endregion

        #region Control Events
        /// <summary>
        /// Nothing is drawn until UpdateLEDsForNewSettings has built the buffer.
        /// </summary>
        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            if (_bufferImage != null)
            {
                e.Graphics.DrawImage(_bufferImage, 0, 0);
            }
        }

        private void _powerVScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // The field is set before the event fires, so handlers reading RingPower see the new
            // value.
            _currentLEDIntensity = _powerVScrollBar.Value * -1;
            _powerTextBox.Text = (_powerVScrollBar.Value * -1).ToString();
            if (RingPowerChangedEvent != null)
            {
                RingPowerChangedEvent(sender, e);
            }
            UpdateLEDsForNewSettings();
        }
        private void _widthVScrollbar_Scroll(object sender, ScrollEventArgs e)
        {
            // Same negation as the power bar; width 0 at the bottom lights nothing.
            _currentWidth = _widthVScrollbar.Value * -1;
            _widthTextBox.Text = (_widthVScrollbar.Value * -1).ToString();
            if (RingWidthChangedEvent != null)
            {
                RingWidthChangedEvent(sender, e);
            }
            UpdateLEDsForNewSettings();
        }
        private void _directionHScrollbar_Scroll(object sender, ScrollEventArgs e)
        {
            // Not negated: direction runs 0 to _maxDirection from left to right.
            _currentDirection = _directionHScrollbar.Value;
            _directionTextBox.Text = _directionHScrollbar.Value.ToString();
            if (RingDirectionChangedEvent != null)
            {
                RingDirectionChangedEvent(sender, e);
            }
            UpdateLEDsForNewSettings();       
        }
        private void _enableCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _isPowerOn = _enableCheckBox.Checked;
            if (RingEnableChangedEvent != null)
            {
                RingEnableChangedEvent(sender, e);
            }
            UpdateLEDsForNewSettings();
        }
        #endregion
    }
}
