using System.Windows.Forms;
using ZedGraph;

namespace SuperMapper.Cntl
{
    public partial class zgMode
    {
        /// <summary>
        /// Tooltip for the point under the mouse: the curve's label with the point's T3 and value.
        /// </summary>
        private string zgMode_PointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            PointPair pt = curve[iPt];
            return curve.Label.Text + ": T3 " + pt.X.ToString("N0") + ", " + pt.Y.ToString("N2");
        }

        /// <summary>
        /// Ends a point drag: the moved value becomes the target item's value, zoom comes back and
        /// the form refreshes the map so the target grid shows it.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (ptdrag)
            {
                MapPtMove.Data = PtPrMove.Y.ToString();
                ptdrag = false;
                IsEnableHZoom = true;
                IsEnableVZoom = true;
                if (ItemMove != null)
                    ItemMove();
                frmapp.RefreshMap();
            }
            base.OnMouseUp(e);
        }
    }
}
