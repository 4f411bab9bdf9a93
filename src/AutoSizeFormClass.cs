/*
 * Records a form's bounds and the bounds of its direct child controls once, then rescales every
 * child in proportion to the form's later size. controllInitializeSize must run before
 * controlAutoSize. controlAutoSize pairs saved entries with controls by their position in the
 * Controls collection, so the set and order of children must not change between the two calls.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelnoTix
{
    class AutoSizeFormClass
    {
        /// <summary>
        /// Entry 0 holds the form's own bounds and entry n+1 the nth direct child's; controls
        /// nested inside containers are not recorded.
        /// </summary>
        public List<controlRect> oldCtrl;

        public struct controlRect
        {
            public int Left;
            public int Top;
            public int Width;
            public int Height;
        }

        /// <summary>
        /// 窗体控件大小初始化
        /// </summary>
        /// <param name="mForm">对应的窗体：this</param>
        public void controllInitializeSize(Form mForm)
        {
            oldCtrl = new List<controlRect>();
            //获得当前窗体客户区的宽和高 
            controlRect cR;
            cR.Left = mForm.Left;
            cR.Top = mForm.Top;
            cR.Width = mForm.Width;
            cR.Height = mForm.Height;
            oldCtrl.Add(cR);
            foreach (Control con in mForm.Controls)
            {
                controlRect r;
                r.Left = con.Left;
                r.Top = con.Top;
                r.Width = con.Width;
                r.Height = con.Height;
                oldCtrl.Add(r);
            }
        }

        /// <summary> 
        /// 自动调整控件的大小 
        /// </summary> 
        public void controlAutoSize(Form mForm)
        {
            //X轴缩放比率 
            float wScale = (float)mForm.Width / (float)oldCtrl[0].Width;
            //Y轴缩放比率 
            float hScale = (float)mForm.Height / (float)oldCtrl[0].Height;
            int ctrLeft0, ctrTop0, ctrWidth0, ctrHeight0; //获得控件的宽，高，相对于窗体的位置 
            int ctrlNo = 1; //1是因为第0个是窗体自身的 
            foreach (Control con in mForm.Controls)
            {
                ctrLeft0 = oldCtrl[ctrlNo].Left;
                ctrTop0 = oldCtrl[ctrlNo].Top;
                ctrWidth0 = oldCtrl[ctrlNo].Width;
                ctrHeight0 = oldCtrl[ctrlNo].Height;
                // Example: a saved form width of 800 that is now 1000 gives wScale 1.25, so a
                // control saved at Left 100, Width 200 becomes Left 125, Width 250; the int cast
                // drops any fraction.
                con.Left = (int)(ctrLeft0 * wScale);//新旧位置比 
                con.Top = (int)(ctrTop0 * hScale);
                con.Width = (int)(ctrWidth0 * wScale);//新旧大小比 
                con.Height = (int)(ctrHeight0 * hScale);
                ctrlNo++;
            }
        }
    }
}
