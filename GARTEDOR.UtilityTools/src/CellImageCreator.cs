/*
 * Builds a 60×40 cell background bitmap and returns it undisposed. Each row gets one horizontal
 * line in the given color, with that row's alpha taken from a fixed table and drawn over white.
 * Corner rows start a little right of the left edge. A translucent blue wash is added when the
 * cell is selected.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GARTEDOR.UtilityTools
{
	/// <summary>
	/// グラデーション計算
	/// </summary>
	public static class CellImageCreator
	{
		/// <summary>
		/// 縦グラデーションを作成
		/// </summary>
		public static Bitmap Create(Color color, bool isSelected)
		{
			Bitmap bitmap = new Bitmap(60, 40);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				graphics.Clear(Color.White);

				Point point = Point.Empty;
				Point point2 = Point.Empty;
				point.X = 0;
				point2.X = 60;

				// 40 entries, one per bitmap row, so the loop draws rows 0–39.
				int[] alphas = new int[]
				{
				80,
				40,
				0,
				50,
				100,
				150,
				200,
				255,
				255,
				250,
				245,
				240,
				235,
				230,
				225,
				220,
				215,
				210,
				205,
				200,
				195,
				190,
				185,
				180,
				175,
				170,
				165,
				160,
				155,
				150,
				145,
				140,
				135,
				130,
				135,
				140,
				145,
				150,
				155,
				160
				};

				for (int i = 0; i < alphas.Length; i++)
				{
					Color rowColor = Color.FromArgb(alphas[i], color.R, color.G, color.B);

					int length = Len(i);
					// Row 0: Len gives 56, so X = (60 − 56) / 2 = 2 and the line runs from x = 2
					// to 60.
					point.X = (bitmap.Width - length) / 2;
					point.Y = (point2.Y = i);
					using (Pen pen = new Pen(rowColor))
					{
						graphics.DrawLine(pen, point, point2);
					}
				}

				if (isSelected)
				{
					// SourceOver blends the 50-alpha blue over the drawn rows rather than
					// replacing them.
					graphics.CompositingMode = CompositingMode.SourceOver;
					using (SolidBrush brush = new SolidBrush(Color.FromArgb(50, 0, 0, 255)))
					{
						graphics.FillRectangle(brush, 0, 0, bitmap.Width, bitmap.Height);
					}
				}
			}
			return bitmap;
		}

		/// <summary>
		/// Only rows 0, 1, 38 and 39 get a shorter length.
		/// </summary>
		private static int Len(int y)
		{
			switch (y)
			{
				case 0: return 56;
				case 1: return 58;
				case 38: return 58;
				case 39: return 56;
				default: return 60;
			}
		}
	}
}
