using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// One row of a settings group: its controls (a label and its input), shown or hidden together.
    /// </summary>
    public class Obj_Ult_BritetoPara
    {
        public bool VisibleIsY = true;
        public string TheTitle = "";
        /// <summary>
        /// The height the row takes in its group.
        /// </summary>
        public int TheHeight = 0;
        public List<Control> LtCtl = new List<Control>();

        public void LtCtl_Clear()
        {
            LtCtl.Clear();
        }

        public void LtCtl_Add(Control tmpfCtl)
        {
            LtCtl.Add(tmpfCtl);
        }
    }

    /// <summary>
    /// The rows of a settings group, laid out one under another with the hidden rows left out.
    /// </summary>
    public class Obj_Ult_BritetoParaManage
    {
        private const int RowGap = 6;
        public List<Obj_Ult_BritetoPara> LtBritetoPara = new List<Obj_Ult_BritetoPara>();

        public void LtBritetoPara_Clear()
        {
            LtBritetoPara.Clear();
        }

        public void LtBritetoPara_Add(Obj_Ult_BritetoPara tmpfPara)
        {
            LtBritetoPara.Add(tmpfPara);
        }

        /// <summary>
        /// Places the visible rows from tmpfTop down and hides the others; tmpfHeight gets the
        /// height the group needs.
        /// </summary>
        public void LtBritetoPara_DoCtlVisible(int tmpfTop, ref int tmpfHeight)
        {
            int y = tmpfTop;
            foreach (Obj_Ult_BritetoPara tmpfPara in LtBritetoPara)
            {
                foreach (Control tmpfCtl in tmpfPara.LtCtl)
                {
                    tmpfCtl.Visible = tmpfPara.VisibleIsY;
                    if (tmpfPara.VisibleIsY)
                    {
                        tmpfCtl.Top = y;
                    }
                }
                if (tmpfPara.VisibleIsY)
                {
                    y += tmpfPara.TheHeight + RowGap;
                }
            }
            tmpfHeight = y;
        }
    }
}
