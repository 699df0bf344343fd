/*
 * Draws a minus sign for a digital display. The constructor passes every styling setting to the
 * base drawer unchanged. GetBitmap is overridden so each request for this digit's image goes to
 * DrawMinusSign, which asks the base class's DrawCustom to render one named segment.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GUILibrary.Controls.Monitoring.DigitalDisplay.Strategy 
{
    /// <summary>
    /// 数字-的绘图
    /// </summary>
    public class DigitMinusDrawer : DefaultDigitDrawer 
    {

        #region 构造
         /// <summary>
         /// 构建绘图器
         /// </summary>
         /// <param name="segmentThickness">段的厚度</param>
         /// <param name="segmentInactiveAlpha">段空闲的透明度</param>
         /// <param name="segmentSpaceWidth">段之间的间距</param>
         /// <param name="drawMode">绘图的模式</param>
         /// <param name="segmentColor">段的颜色</param>
        public DigitMinusDrawer(int segmentThickness, int segmentInactiveAlpha,
            int segmentSpaceWidth, DrawDigitMode drawMode, Color segmentColor) 
            : base(segmentThickness, segmentInactiveAlpha, segmentSpaceWidth, 
                drawMode, segmentColor)
        {
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 获取绘图，但是该方法负责重载
        /// </summary>
        /// <returns>绘图</returns>
        public override Bitmap GetBitmap() 
        {
            // The override takes no input, so every call yields a minus-sign bitmap built from the
            // same one-segment list.
            return DrawMinusSign();
        }
	
        /// <summary>
        /// 绘制－
        /// </summary>
        public Bitmap DrawMinusSign()
        {
            // A new list is built on each call, so callers never share or change one another's
            // segment set.
            IList<string> segments = new List<string>();
            // G is the only segment named, so it is the only one DrawCustom is asked to draw for
            // the sign; adding names here would add segments to it.
            segments.Add("G");
            return DrawCustom(segments);
        }
        #endregion

    }
}
