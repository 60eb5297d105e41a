/*
 * Turns on buffered painting in the constructor, and UpdateStyles makes the new style flags take
 * effect on the control.
 */
using System.Windows.Forms;

namespace MI610ThirdEdition
{
    /// <summary>
    /// 开启双缓冲的 ListView，刷新时不闪烁。
    /// </summary>
    public class DoubleBufferListView : ListView
    {
        public DoubleBufferListView()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();
        }
    }
}
