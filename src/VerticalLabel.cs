/*
 * A Windows Forms control that paints its text rotated so it reads from bottom to top. Setting
 * Text, calling SetTextAlignment and resizing each invalidate the control, so OnPaint redraws it.
 * OnPaint fills the control with BackColor, moves the origin to the bottom-left corner, rotates
 * the drawing, then places the text along the control's height according to the alignment.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class VerticalLabel : Control
{
    #region fields

    private string _verticalText;
    private ContentAlignment _verticalAlignment;
    private System.ComponentModel.Container components;

    #endregion

    #region constructor

    public VerticalLabel()
    {
        InitializeComponent();
    }
    #endregion

    #region dispose

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code

    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.Size = new Size(24, 100);
    }

    #endregion

    #region control events

    protected override void OnPaint(PaintEventArgs e)
    {
        Color bgColor = this.BackColor;
        // Each pen and brush made here is disposed at the end of OnPaint.
        Pen p = new Pen(bgColor, 0);
        SolidBrush sb = new SolidBrush(bgColor);
        SolidBrush fb = new SolidBrush(this.ForeColor);

        base.OnPaint(e);

        float width = this.Size.Width;
        float height = this.Size.Height;

        e.Graphics.DrawRectangle(p, 0, 0, width, height);
        e.Graphics.FillRectangle(sb, 0, 0, width, height);

        float x = 0, y = height;

        // With the origin at the bottom-left and a 270 degree rotation, the drawing x axis runs up
        // the control, so the string's top edge faces left.
        e.Graphics.TranslateTransform(x, y);
        e.Graphics.RotateTransform(270);

        float offset = 0;

        // Centre alignments use half the spare height; for height 100 and text width 40 the offset
        // is 30, so the text spans 30 to 70 from the bottom.
        if (_verticalAlignment == ContentAlignment.BottomCenter
            || _verticalAlignment == ContentAlignment.MiddleCenter
            || _verticalAlignment == ContentAlignment.TopCenter)
        {
            SizeF textSize = e.Graphics.MeasureString(_verticalText, this.Font);
            offset = (Size.Height - textSize.Width) / 2;
        }

        // Right alignments end the text at the top edge (offset 60 in the same example), and left
        // alignments keep offset 0.
        if (_verticalAlignment == ContentAlignment.BottomRight
            || _verticalAlignment == ContentAlignment.MiddleRight
            || _verticalAlignment == ContentAlignment.TopRight)
        {
            SizeF textSize = e.Graphics.MeasureString(_verticalText, this.Font);
            offset = (Size.Height - textSize.Width);
        }

        e.Graphics.DrawString(_verticalText, Font, fb, offset, 0);
        p.Dispose();
        sb.Dispose();
        fb.Dispose();
    }

    protected override void OnResize(EventArgs e)
    {
        // A new height changes the offsets, so the control is repainted.
        this.Invalidate();
        base.OnResize(e);
    }

    #endregion

    #region Control Properties

    [Category("Verticallabel")]
    [Description("Text is displayed vertiaclly in container")]
    public override string Text
    {
        get
        {
            return _verticalText;
        }
        set
        {
            _verticalText = value;
            this.Invalidate();
        }
    }

    public ContentAlignment GetTextAlignment()
    {
        return _verticalAlignment;
    }
    public void SetTextAlignment(ContentAlignment value)
    {
        _verticalAlignment = value;
        this.Invalidate();
    }

    #endregion
}
