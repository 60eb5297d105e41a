// Plain stand-in for the CCWin skin control library, which no package registry serves.
// It holds only the types and members that the form designers of this project set:
// a group box, a button and a panel with their skin colours and images, drawn simply.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CCWin
{
    namespace SkinClass
    {
        /// <summary>Which corners of a skinned rectangle are rounded.</summary>
        public enum RoundStyle
        {
            None = 0,
            All = 1,
            Left = 2,
            Right = 3,
            Top = 4,
            Bottom = 5
        }

        /// <summary>The mouse state a skinned control is drawn in.</summary>
        public enum ControlState
        {
            Normal = 0,
            Hover = 1,
            Pressed = 2,
            Focused = 3
        }

        internal static class SkinDraw
        {
            /// <summary>A rectangle path whose corners chosen by style are rounded.</summary>
            public static GraphicsPath RoundRect(Rectangle r, int radius, RoundStyle style)
            {
                GraphicsPath path = new GraphicsPath();
                int d = Math.Min(radius * 2, Math.Min(r.Width, r.Height));
                if (style == RoundStyle.None || d <= 1)
                {
                    path.AddRectangle(r);
                    return path;
                }
                bool tl = style == RoundStyle.All || style == RoundStyle.Left || style == RoundStyle.Top;
                bool tr = style == RoundStyle.All || style == RoundStyle.Right || style == RoundStyle.Top;
                bool br = style == RoundStyle.All || style == RoundStyle.Right || style == RoundStyle.Bottom;
                bool bl = style == RoundStyle.All || style == RoundStyle.Left || style == RoundStyle.Bottom;
                if (tl) path.AddArc(r.X, r.Y, d, d, 180, 90); else path.AddLine(r.X, r.Y, r.X, r.Y);
                if (tr) path.AddArc(r.Right - d, r.Y, d, d, 270, 90); else path.AddLine(r.Right, r.Y, r.Right, r.Y);
                if (br) path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90); else path.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
                if (bl) path.AddArc(r.X, r.Bottom - d, d, d, 90, 90); else path.AddLine(r.X, r.Bottom, r.X, r.Bottom);
                path.CloseFigure();
                return path;
            }
        }
    }

    namespace SkinControl
    {
        using CCWin.SkinClass;

        /// <summary>How a SkinButton is drawn: the normal button, its images, or a flat fill in BaseColor.</summary>
        public enum DrawStyle
        {
            None = 0,
            Img = 1,
            Draw = 2
        }

        /// <summary>A GroupBox that draws its frame and title in its own colours.</summary>
        public class SkinGroupBox : GroupBox
        {
            private Color mBorderColor = Color.FromArgb(23, 169, 254);
            private Color mRectBackColor = Color.White;
            private RoundStyle mRoundStyle = RoundStyle.All;
            private Color mTitleBorderColor = Color.FromArgb(23, 169, 254);
            private Color mTitleRectBackColor = Color.White;
            private RoundStyle mTitleRoundStyle = RoundStyle.All;

            public SkinGroupBox()
            {
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                    | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            }

            public Color BorderColor { get { return mBorderColor; } set { mBorderColor = value; Invalidate(); } }
            public Color RectBackColor { get { return mRectBackColor; } set { mRectBackColor = value; Invalidate(); } }
            public RoundStyle RoundStyle { get { return mRoundStyle; } set { mRoundStyle = value; Invalidate(); } }
            public Color TitleBorderColor { get { return mTitleBorderColor; } set { mTitleBorderColor = value; Invalidate(); } }
            public Color TitleRectBackColor { get { return mTitleRectBackColor; } set { mTitleRectBackColor = value; Invalidate(); } }
            public RoundStyle TitleRoundStyle { get { return mTitleRoundStyle; } set { mTitleRoundStyle = value; Invalidate(); } }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                Size textSize = TextRenderer.MeasureText(g, Text ?? "", Font);
                int top = textSize.Height / 2;
                Rectangle frame = new Rectangle(0, top, Width - 1, Height - top - 1);
                using (GraphicsPath path = SkinDraw.RoundRect(frame, 4, mRoundStyle))
                {
                    using (SolidBrush back = new SolidBrush(mRectBackColor))
                    {
                        g.FillPath(back, path);
                    }
                    using (Pen border = new Pen(mBorderColor))
                    {
                        g.DrawPath(border, path);
                    }
                }
                if (!string.IsNullOrEmpty(Text))
                {
                    Rectangle title = new Rectangle(8, 0, textSize.Width + 4, textSize.Height);
                    using (GraphicsPath path = SkinDraw.RoundRect(title, 3, mTitleRoundStyle))
                    {
                        using (SolidBrush back = new SolidBrush(mTitleRectBackColor))
                        {
                            g.FillPath(back, path);
                        }
                        using (Pen border = new Pen(mTitleBorderColor))
                        {
                            g.DrawPath(border, path);
                        }
                    }
                    TextRenderer.DrawText(g, Text, Font, title, Enabled ? ForeColor : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
        }

        /// <summary>
        /// A Button drawn from its NormlBack/MouseBack/DownBack images (DrawType Img) or as a flat
        /// BaseColor fill (DrawType Draw); otherwise an ordinary button.
        /// </summary>
        public class SkinButton : Button
        {
            private ControlState mControlState = ControlState.Normal;
            private DrawStyle mDrawType = DrawStyle.Draw;
            private Color mBaseColor = Color.FromArgb(51, 161, 224);
            private Image mNormlBack;
            private Image mMouseBack;
            private Image mDownBack;

            public SkinButton()
            {
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                    | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            }

            public ControlState ControlState { get { return mControlState; } set { mControlState = value; Invalidate(); } }
            public DrawStyle DrawType { get { return mDrawType; } set { mDrawType = value; Invalidate(); } }
            public Color BaseColor { get { return mBaseColor; } set { mBaseColor = value; Invalidate(); } }
            public Image NormlBack { get { return mNormlBack; } set { mNormlBack = value; Invalidate(); } }
            public Image MouseBack { get { return mMouseBack; } set { mMouseBack = value; Invalidate(); } }
            public Image DownBack { get { return mDownBack; } set { mDownBack = value; Invalidate(); } }

            protected override void OnMouseEnter(EventArgs e)
            {
                ControlState = ControlState.Hover;
                base.OnMouseEnter(e);
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                ControlState = ControlState.Normal;
                base.OnMouseLeave(e);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ControlState = ControlState.Pressed;
                }
                base.OnMouseDown(e);
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    ControlState = ClientRectangle.Contains(e.Location) ? ControlState.Hover : ControlState.Normal;
                }
                base.OnMouseUp(e);
            }

            protected override void OnEnabledChanged(EventArgs e)
            {
                mControlState = ControlState.Normal;
                base.OnEnabledChanged(e);
                Invalidate();
            }

            private Image StateImage()
            {
                Image image = mNormlBack;
                if (mControlState == ControlState.Pressed && mDownBack != null) image = mDownBack;
                else if (mControlState == ControlState.Hover && mMouseBack != null) image = mMouseBack;
                return image;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Image image = StateImage();
                bool useImage = mDrawType == DrawStyle.Img && image != null;
                if (!useImage && mDrawType != DrawStyle.Draw)
                {
                    base.OnPaint(e);
                    return;
                }
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Under an image a light face is drawn first, so a blank or transparent image
                // still leaves a visible button; in Draw mode the face is BaseColor.
                Color fill = useImage ? Color.Gainsboro : mBaseColor;
                if (!Enabled) fill = Color.FromArgb(fill.A, (fill.R + 2 * 128) / 3, (fill.G + 2 * 128) / 3, (fill.B + 2 * 128) / 3);
                else if (mControlState == ControlState.Pressed) fill = ControlPaint.Dark(fill, 0.1f);
                else if (mControlState == ControlState.Hover) fill = ControlPaint.Light(fill, 0.3f);
                using (GraphicsPath path = SkinDraw.RoundRect(new Rectangle(0, 0, Width - 1, Height - 1), 3, RoundStyle.All))
                using (SolidBrush brush = new SolidBrush(fill))
                using (Pen pen = new Pen(ControlPaint.Dark(fill, 0.05f)))
                {
                    g.FillPath(brush, path);
                    g.DrawPath(pen, path);
                }
                if (useImage)
                {
                    g.DrawImage(image, new Rectangle(0, 0, Width, Height));
                }
                if (Focused && ShowFocusCues)
                {
                    ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(ClientRectangle, -3, -3));
                }
                Color textColor = Enabled ? ForeColor : Color.FromArgb(190, 190, 190);
                TextRenderer.DrawText(g, Text ?? "", Font, ClientRectangle, textColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        /// <summary>A Panel with the skin properties the designers set; it draws like a Panel.</summary>
        public class SkinPanel : Panel
        {
            private ControlState mControlState = ControlState.Normal;
            private RoundStyle mRoundStyle = RoundStyle.None;
            private int mRadius = 8;

            public SkinPanel()
            {
                SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            }

            public ControlState ControlState { get { return mControlState; } set { mControlState = value; } }
            public Image NormlBack { get; set; }
            public Image MouseBack { get; set; }
            public Image DownBack { get; set; }
            public RoundStyle RoundStyle { get { return mRoundStyle; } set { mRoundStyle = value; } }
            public int Radius { get { return mRadius; } set { mRadius = value; } }
        }
    }
}
