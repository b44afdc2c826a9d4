/*
 * A PictureBox that draws a vertical bar gauge: a framed box with eleven major and ten minor scale
 * ticks on its right, EUHi and EULo labels at top and bottom, and the item name in vertical text.
 * The bar fills up from the bottom in proportion to the value. GraphData only stores the value, so
 * the bar changes on the next paint, while Clear resets the value and draws at once.
 */
using System.Drawing;
using System.Windows.Forms;


namespace SuperMapper.Cntl
{
	public class clsBarGraph : PictureBox
	{
		public Brush Barbrush {get;set;}
		public string ItemName {get;set;}
		/// <summary>
		/// EULo and EUHi bound the scale, and EUtoGraph divides by their difference.
		/// </summary>
		public float EULo;
		public float EUHi = 100;
		private float EUval;
		private float goff;
		private float gspan;
		private float gw;
		private float tw;

		private Pen p;
		private Brush br;
		private Rectangle rct;

		StringFormat sf = new StringFormat(StringFormatFlags.DirectionVertical);

		public clsBarGraph()
		{
			DoubleBuffered = true;
			Barbrush = Brushes.Blue;
			ItemName = "";
		}

		public void Clear()
		{
			EUval = EULo;
			ItemName = "";
			Graphics g = this.CreateGraphics();
			DrawGraph(g);
			g.Dispose();
		}

		public void GraphData(string sValue)
		{
			float dValue;
			if (float.TryParse(sValue, out dValue))
			{
				EUval = dValue;
			}
		}

		/// <summary>
		/// Sets goff, gspan and gw, which EUtoGraph reads, so the bar is computed only after the
		/// layout values are current. Any drawing exception is silently ignored.
		/// </summary>
		private void DrawGraph(Graphics g)
		{
			try
			{
				goff = 6F; //pictbox top to bitbox top offset
				gspan = this.Height - goff - 7F; //box span 7 is for the end limit bars
				gw = 0.41F * this.Width;
				tw = 0.52F * this.Width;
				p = new Pen(Color.Black, 1F);
				int i;
				float y;
				for (i = 0; i <= 10; i++) //the scale bar ticks
				{
					// Tick i = 0 sits at the top edge goff and i = 10 at the bottom edge goff +
					// gspan; the minor ticks fall halfway between and are 4 pixels shorter.
					y = i * gspan / 10 + goff;
					g.DrawLine(p, gw + 1, y, tw, y);
				}
				int ii;
				float yy;
				for (ii = 0; ii <= 9; ii++) //the scale bar minor ticks
				{
					yy = ((ii + 0.5F) * gspan / 10) + goff;
					g.DrawLine(p, gw + 1, yy, tw - 4F, yy);
				}
				rct = new Rectangle(1, (int)goff, (int)gw, (int)gspan);
				br = Brushes.WhiteSmoke;
				g.FillRectangle(br, rct);
				g.DrawRectangle(p, rct);
				br = Brushes.Black;
				Font sty = new Font(FontFamily.GenericSansSerif, 8.0F);
				g.DrawString(EUHi.ToString(), sty, br, tw + 1, 0); //limit values
				g.DrawString(EULo.ToString(), sty, br, tw + 1, gspan);
				if (ItemName != "") { g.DrawString(ItemName, sty, br, tw + 2.5F, this.Height * 0.4F, sf); }
				g.FillRectangle(Barbrush, EUtoGraph(EUval));
				sty.Dispose();
				p.Dispose();
			}
			catch { }
		}

		/// <summary>
		/// Maps a value linearly onto the box. With Height 107, gspan is 94, so a value of 50 on a
		/// 0 to 100 scale gives barHeight 47 and a top edge at 6 + 94 − 47 + 1 = 54.
		/// </summary>
		private Rectangle EUtoGraph(float inval)
		{
			float barHeight = (inval - EULo) / (EUHi - EULo) * gspan;
			return new Rectangle(2, (int)(goff + gspan - barHeight + 1), (int)(gw - 1), (int)barHeight);
		}

		protected override void OnPaint(PaintEventArgs pe) //draw the whole thing
		{
			DrawGraph(pe.Graphics);
			base.OnPaint(pe);
		}
	}
}
