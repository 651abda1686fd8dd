/*
 * Renders the current arrow design onto a fresh bitmap and gives it to the drawing box and the
 * preview box. DrawArrow first pulls the control values into arrowData, then sets up a Graphics
 * whose world unit is the millimetre, with its origin at the bitmap's centre and the rotation
 * applied there. Each of the five shape types builds its points in that space and strokes an
 * outline shifted out by half the pen width. It then fills its layers in a fixed order, each over
 * the one before: shadow, solid colour, pattern tile, gradient and half fill. The old image is
 * disposed only after both boxes hold the new one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Arrow
{
	public partial class Form1 : Form
	{
		#region 描画処理
		/// <summary>
		/// Returns nothing; its effect is the new bitmap placed in arrowDrawPicture and
		/// viewPictureBox. Each call starts again from a cleared bitmap, so nothing of the previous
		/// drawing survives, and every value it draws must be in arrowData after ObjectToData. The
		/// type branches are independent ifs and share only gD, path, arrowPoints and the pen and
		/// brushes built above them.
		/// </summary>
		public void DrawArrow()
		{
			// arrowData must be refreshed from the controls first, because every size, colour and
			// flag below is read from it.
			ObjectToData();

			// The bitmap takes the drawing box's current pixel size, so a box resized elsewhere
			// gets a canvas of the new size on the next call; a new bitmap's pixels start fully
			// transparent until Clear below fills them with clearColor.
			Bitmap tempBitmap = new Bitmap(arrowDrawPicture.Width, arrowDrawPicture.Height);

			// This fixes the bitmap at 100 dpi, so with millimetre page units 1 mm is always about
			// 3.94 pixels (100 / 25.4), whatever the screen's DPI.
			tempBitmap.SetResolution(100f, 100f);

			// 描画するビットマップを生成。
			Image oldImage = arrowDrawPicture.Image;
			// The previous image stays alive in oldImage until the end, when both boxes point at
			// the new bitmap; viewPictureBox was given that same old bitmap on the previous call,
			// so disposing it earlier would leave that box holding a disposed image while this
			// method runs.
			arrowDrawPicture.Image = tempBitmap;
			// The same bitmap is set as both Image and BackgroundImage, so everything drawn
			// through gD shows in either slot.
			arrowDrawPicture.BackgroundImage = tempBitmap;

			// 矢印の塗りと線の初期化
			Color myColor = Color.FromArgb(arrowData.colorPanel_A, arrowData.colorPanel_R, arrowData.colorPanel_G, arrowData.colorPanel_B);
			// The three-argument FromArgb gives alpha 255, so the outline is always opaque, while
			// the fill colour above carries its own alpha.
			Color myLineColor = Color.FromArgb(arrowData.lineColorPanel_R, arrowData.lineColorPanel_G, arrowData.lineColorPanel_B);
			// This brush carries the fill's alpha, so a body with alpha 0 paints nothing even when
			// paintEnabled is set.
			Brush myBrush = new SolidBrush(myColor);
			// The pen width is in world units, so after the millimetre scale set below a lineWidth
			// of 1.5 strokes a band 1.5 mm wide, about 5.9 px on this bitmap.
			Pen myLinePen = new Pen(myLineColor, arrowData.lineWidth);

			// Every branch draws through this one Graphics, so the scale, centre and rotation set
			// on it next apply to outlines, shadows, fills and brush origins alike.
			Graphics gD = Graphics.FromImage(arrowDrawPicture.Image);
			// HighQuality antialiases the edges, so the border pixels of each fill and stroke
			// blend with whatever lies under them.
			gD.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			// The clear runs before any transform is set, so it covers the whole bitmap.
			gD.Clear(clearColor);

			// 動作単位と目盛り。原点は左中
			// Millimetres as a world scale (adjust pixels each on this 100 dpi bitmap) rather than
			// as page units: Mono's libgdiplus leaves page units out of pen widths and of the
			// gradient and texture brushes.
			gD.ScaleTransform(adjust, adjust);

			// 描画する矢印の位置を移動、回転
			gD.TranslateTransform(arrowDrawPicture.Width / adjust / 2.0f, arrowDrawPicture.Height / adjust / 2.0f);
			// Rotation turns about the centre set above. Every shape, shadow and brush fill below
			// is rotated with it.
			gD.RotateTransform(arrowData.rotate);


			// 矢印を描くGraphicsPath
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			// The capacity fits type 0. The other types replace the array with their own size.
			PointF[] arrowPoints = new PointF[12];

			// Types 0 to 4 are checked as separate ifs. Any other value draws nothing but still
			// clears and publishes the image.
			if (arrowData.type == 0)
			{
				#region 通常矢印
				// 着色用矢印の生成
				#region 線の矢印
				// 矢印線の描画
			  if (arrowData.lineEnabled)
			  {
					// まずは線だけの矢印
					// 太さのずれが出ないように調整しながら描いてみる

					arrowPoints[0] = new PointF(-1.0f * arrowData.lineWidth / 2.0f, 0.0f);

					// 下の縦線始点
					arrowPoints[1] = new PointF(-1.0f * arrowData.lineWidth / 2.0f, (arrowData.shaftEdge / 2.0f - (arrowData.shaftR + arrowData.lineWidth / 2.0f)));

					// シャフトの丸いところの終点（始点は作り始めに勝手に作ってくれる）；
					arrowPoints[2] = new PointF(arrowData.shaftR, (arrowData.shaftEdge + arrowData.lineWidth / 2.0f) / 2.0f);


					// 矢印の後ろを曲げるための線（ここが終点）
					arrowPoints[3] = new PointF(arrowData.shaftWidth + arrowData.backtilt - arrowData.lineWidth / 2.0f, arrowData.shaftHeight / 2.0f);

					// あっち
					arrowPoints[4] = new PointF(arrowData.shaftWidth - arrowData.lineWidth / 2.0f, (arrowData.height + arrowData.lineWidth / 2.0f) / 2.0f);
					// Adding tipBackSize + lineWidth/2 to point 4's X cancels point 4's
					// -lineWidth/2 shift, so point 5 keeps the fill's X of shaftWidth +
					// tipBackSize and only its Y is pushed out. For example, shaftWidth 30,
					// tipBackSize 5 and lineWidth 2 give X = 29 + 5 + 1 = 35.
					arrowPoints[5] = new PointF(arrowPoints[4].X + arrowData.tipBackSize + arrowData.lineWidth / 2.0f, arrowPoints[4].Y);

					// 矢印の頭先に移動
					arrowPoints[6] = new PointF(arrowData.width + arrowData.lineWidth / 2.0f + arrowData.shaftWidth, 0.0f);

					// 頭先から逆に戻り
					arrowPoints[7] = new PointF(arrowPoints[5].X, -1.0f * arrowPoints[5].Y);
					// Points 7 to 11 mirror points 5 to 1 across the centre line by negating Y, so
					// walking from the tip at point 6 to point 11 runs back along the upper side.
					arrowPoints[8] = new PointF(arrowPoints[4].X, -1.0f * arrowPoints[4].Y);
					arrowPoints[9] = new PointF(arrowPoints[3].X, -1.0f * arrowPoints[3].Y);
					arrowPoints[10] = new PointF(arrowPoints[2].X, -1.0f * arrowPoints[2].Y);
					arrowPoints[11] = new PointF(arrowPoints[1].X, -1.0f * arrowPoints[1].Y);

					// Radii of 0.1 mm or less use two straight lines instead of an arc, giving a
					// square corner at the back of the shaft.
					if (arrowData.shaftR > 0.1f)
					{
						// The arc's box is sized with shaftR + lineWidth, so the outline's rounded
						// corner follows the enlarged outline and not the fill's radius.
						path.AddArc(arrowPoints[1].X, -1.0f * arrowPoints[2].Y, (arrowData.shaftR + arrowData.lineWidth) * 2.0f, (arrowData.shaftR + arrowData.lineWidth) * 2.0f, 180.0f, 90.0f);
					}
					else
					{
						// Square-corner form: from point 1 straight down to point 2's Y, then
						// across to point 2, so the back corner is a right angle at (point 1.X,
						// point 2.Y).
						path.AddLine(arrowPoints[1].X, arrowPoints[1].Y, arrowPoints[1].X, arrowPoints[2].Y);
						path.AddLine(arrowPoints[1].X, arrowPoints[2].Y, arrowPoints[2].X, arrowPoints[2].Y);
					}

					// AddLine on a figure that already has segments joins the previous segment's
					// end to this line's start, so each edge continues from the arc or corner just
					// added.
					path.AddLine(arrowPoints[2], arrowPoints[3]);
					path.AddLine(arrowPoints[3], arrowPoints[4]);
					path.AddLine(arrowPoints[4], arrowPoints[5]);
					// Edges 5 → 6 and 6 → 7 are the two slanted sides of the head meeting at the
					// tip.
					path.AddLine(arrowPoints[5], arrowPoints[6]);
					path.AddLine(arrowPoints[6], arrowPoints[7]);
					path.AddLine(arrowPoints[7], arrowPoints[8]);
					path.AddLine(arrowPoints[8], arrowPoints[9]);
					path.AddLine(arrowPoints[9], arrowPoints[10]);

					// Uses the same 0.1 mm threshold as the first corner, so both back corners of
					// the outline are either rounded or square together.
					if (arrowData.shaftR > 0.1f)
					{
						// The box's top is -(point 10.Y + 2 × (shaftR + lineWidth)); a sweep from
						// 90° to 180° runs over the lower-left quarter of that box, from its
						// bottom middle to its left middle, since GDI+ angles turn clockwise with
						// Y pointing down.
						path.AddArc(arrowPoints[0].X, -1.0f * (arrowPoints[10].Y + ((arrowData.shaftR + arrowData.lineWidth) * 2.0f)), (arrowData.shaftR + arrowData.lineWidth) * 2.0f, (arrowData.shaftR + arrowData.lineWidth) * 2.0f, 90.0f, 90.0f);
					}
					else
					{
						// Square-corner form for the second corner: across from point 10 to point
						// 11's X, then along to point 11.
						path.AddLine(arrowPoints[10].X, arrowPoints[10].Y, arrowPoints[11].X, arrowPoints[10].Y);
						path.AddLine(arrowPoints[11].X, arrowPoints[10].Y, arrowPoints[11].X, arrowPoints[11].Y);
					}

					// With Alternate fill, any region where the outline figure overlaps itself is
					// treated as a hole. This matters only if the path is filled; here it is only
					// stroked.
					path.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					// CloseFigure adds the last edge back to the figure's first point, which
					// closes the back of the shaft.
					path.CloseFigure();
					// The outline is stroked before the shadow and fill, so both are painted over
					// it.
					gD.DrawPath(myLinePen, path);
				}
					#endregion


				#region 塗りの矢印
				// The fill uses the unshifted geometry. Points 1 to 6 trace the half below the
				// centre line, and points 7 to 11 mirror them with Y negated.
				arrowPoints[0] = new PointF(0.0f, 0.0f);

				// 下の縦線始点
				arrowPoints[1] = new PointF(0.0f, arrowData.shaftEdge / 2.0f - arrowData.shaftR);

				// シャフトの丸いところの終点（始点は作り始めに勝手に作ってくれる）；
				arrowPoints[2] = new PointF(arrowData.shaftR, arrowData.shaftEdge / 2.0f);


				// 矢印の後ろを曲げるための線（ここが終点）
				arrowPoints[3] = new PointF(arrowData.shaftWidth + arrowData.backtilt, arrowData.shaftHeight / 2.0f);

				// あっち
				arrowPoints[4] = new PointF(arrowData.shaftWidth, arrowData.height / 2.0f);
					// The barb's flat back runs forward from point 4 by tipBackSize at the full
					// half height. For example, shaftWidth 30, height 30 and tipBackSize 5 put
					// points 4 and 5 at (30, 15) and (35, 15), and width 20 puts the tip at (50,
					// 0).
					arrowPoints[5] = new PointF(arrowPoints[4].X + arrowData.tipBackSize, arrowPoints[4].Y);

				// 矢印の頭先に移動
				arrowPoints[6] = new PointF(arrowData.width + arrowData.shaftWidth, 0.0f);

				// 頭先から逆に戻り
				arrowPoints[7] = new PointF(arrowPoints[5].X, -1.0f * arrowPoints[5].Y);
				// Mirroring points 5 to 1 gives the upper side; point 11 = (0, -(shaftEdge/2 -
				// shaftR)) ends the walk on the back edge above the centre line.
				arrowPoints[8] = new PointF(arrowPoints[4].X, -1.0f * arrowPoints[4].Y);
				arrowPoints[9] = new PointF(arrowPoints[3].X, -1.0f * arrowPoints[3].Y);
				arrowPoints[10] = new PointF(arrowPoints[2].X, -1.0f * arrowPoints[2].Y);
				arrowPoints[11] = new PointF(arrowPoints[1].X, -1.0f * arrowPoints[1].Y);

				// A new path is used so that the outline figure is not included in the fill,
				// shadow or pattern.
				path = new System.Drawing.Drawing2D.GraphicsPath();
				// Unlike the outline, there is no radius check here. The arc is added even when
				// shaftR is 0.
				path.AddArc(arrowPoints[1].X, -1.0f * arrowPoints[2].Y, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);

				// After the corner arc the path goes from point 2 along the lower side, round the
				// tip and back along the upper side to point 10; the gap from the arc's end to
				// point 2 is bridged by the joining line GDI+ adds.
				path.AddLine(arrowPoints[2], arrowPoints[3]);
				path.AddLine(arrowPoints[3], arrowPoints[4]);
				path.AddLine(arrowPoints[4], arrowPoints[5]);
				path.AddLine(arrowPoints[5], arrowPoints[6]);
				path.AddLine(arrowPoints[6], arrowPoints[7]);
				path.AddLine(arrowPoints[7], arrowPoints[8]);
				path.AddLine(arrowPoints[8], arrowPoints[9]);
				path.AddLine(arrowPoints[9], arrowPoints[10]);

				// The second corner arc sits in a box whose top is -point10.Y - 2 × shaftR, that
				// is shaftEdge/2 - 2 × shaftR; with shaftEdge 10 and shaftR 2 the box spans Y from
				// 1 to 5.
				path.AddArc(arrowPoints[0].X, -1.0f * (arrowPoints[10].Y + arrowData.shaftR * 2.0f), arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 90.0f, 90.0f);



				// This path is kept for the solid, pattern and gradient fills below, so all three
				// share one outline and line up exactly.
				path.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
				// Closing returns from the second arc's end to the first arc's start, along the
				// back of the shaft.
				path.CloseFigure();

				#endregion

				#region 影入れ
				// The shadow is filled before the arrow body, so the body covers it and only the
				// offset part shows.
				if (arrowData.shadowEnabled == true)
				{
					// The four-argument FromArgb keeps the alpha set for the shadow, unlike the
					// outline, gradient and half-fill colours, so a shadow alpha of 128 blends
					// about half and half with what lies under it.
					Color myShadowColor = Color.FromArgb(arrowData.shadowColorPanel_A, arrowData.shadowColorPanel_R, arrowData.shadowColorPanel_G, arrowData.shadowColorPanel_B);

					Brush myShadowBrush = new SolidBrush(myShadowColor);

					// A separate path built from the fill points moved by shadowSize, so the
					// shadow has the body's shape; it is rebuilt point by point for each direction
					// rather than copied from path.
					System.Drawing.Drawing2D.GraphicsPath pathShadow = new System.Drawing.Drawing2D.GraphicsPath();

					// Directions 0 to 5 mean up, upper right, lower right, down, lower left and
					// upper left. Any other value leaves pathShadow empty, so no shadow is drawn.
					switch (arrowData.shadowDirection)
					{
						// Up: every Y is reduced by shadowSize and X is unchanged; with shadowSize
						// 4 the tip at (50, 0) becomes (50, -4).
						case 0:
							//上
							pathShadow.AddArc(arrowPoints[1].X, -1.0f * arrowPoints[2].Y - arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);
							// The lines begin at the moved point 2; the step from the arc's end to
							// it is joined by GDI+ as for the fill path.
							pathShadow.AddLine(arrowPoints[2].X, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X, arrowPoints[5].Y - arrowData.shadowSize);
							// Edge 5 → 6 of the moved shape; with shadowSize 4, shaftWidth 30,
							// width 20, height 30 and tipBackSize 5 it runs from (35, 11) to (50,
							// -4).
							pathShadow.AddLine(arrowPoints[5].X, arrowPoints[5].Y - arrowData.shadowSize, arrowPoints[6].X, arrowPoints[6].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X, arrowPoints[6].Y - arrowData.shadowSize, arrowPoints[7].X, arrowPoints[7].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X, arrowPoints[7].Y - arrowData.shadowSize, arrowPoints[8].X, arrowPoints[8].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X, arrowPoints[8].Y - arrowData.shadowSize, arrowPoints[9].X, arrowPoints[9].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X, arrowPoints[9].Y - arrowData.shadowSize, arrowPoints[10].X, arrowPoints[10].Y - arrowData.shadowSize);

							// The closing arc takes point 11's X, which is 0 like point 0's, so
							// its box is the fill's second arc box moved up by shadowSize.
							pathShadow.AddArc(arrowPoints[11].X, -1.0f * (arrowPoints[10].Y + arrowData.shaftR * 2.0f) - arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 90.0f, 90.0f);
							break;

						// Upper right: X grows and Y shrinks by shadowSize, a diagonal move of
						// shadowSize × √2; with 4 mm that is about 5.7 mm, or 22 px on this
						// bitmap.
						case 1:
							//右上
							pathShadow.AddArc(arrowPoints[1].X + arrowData.shadowSize, -1.0f * arrowPoints[2].Y - arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);
							// Every X gains shadowSize and every Y loses it, so the edge from
							// point 2 to point 3 keeps its slope and length.
							pathShadow.AddLine(arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize, arrowPoints[6].X + arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X + arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize, arrowPoints[7].X + arrowData.shadowSize, arrowPoints[7].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X + arrowData.shadowSize, arrowPoints[7].Y - arrowData.shadowSize, arrowPoints[8].X + arrowData.shadowSize, arrowPoints[8].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X + arrowData.shadowSize, arrowPoints[8].Y - arrowData.shadowSize, arrowPoints[9].X + arrowData.shadowSize, arrowPoints[9].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X + arrowData.shadowSize, arrowPoints[9].Y - arrowData.shadowSize, arrowPoints[10].X + arrowData.shadowSize, arrowPoints[10].Y - arrowData.shadowSize);

							// Same closing arc as in case 0, also moved right by shadowSize.
							pathShadow.AddArc(arrowPoints[11].X + arrowData.shadowSize, -1.0f * (arrowPoints[10].Y + arrowData.shaftR * 2.0f) - arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 90.0f, 90.0f);
							break;

						// Lower right: both X and Y grow by shadowSize; unlike cases 0 and 1, the
						// figure starts with a segment from point 0 down to point 1 before the
						// corner arc.
						case 2:
							//右下
							pathShadow.AddLine(arrowPoints[0].X + arrowData.shadowSize, arrowPoints[0].Y + arrowData.shadowSize, arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize);

							// The arc box's top is -point2.Y + shadowSize, the fill's first arc
							// box moved down and right.
							pathShadow.AddArc(arrowPoints[1].X + arrowData.shadowSize, -1.0f * arrowPoints[2].Y + arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);


							// From here the edges follow the fill's order, point 2 round the tip
							// to point 10, each end moved by (+shadowSize, +shadowSize).
							pathShadow.AddLine(arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize, arrowPoints[6].X + arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X + arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize, arrowPoints[7].X + arrowData.shadowSize, arrowPoints[7].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X + arrowData.shadowSize, arrowPoints[7].Y + arrowData.shadowSize, arrowPoints[8].X + arrowData.shadowSize, arrowPoints[8].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X + arrowData.shadowSize, arrowPoints[8].Y + arrowData.shadowSize, arrowPoints[9].X + arrowData.shadowSize, arrowPoints[9].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X + arrowData.shadowSize, arrowPoints[9].Y + arrowData.shadowSize, arrowPoints[10].X + arrowData.shadowSize, arrowPoints[10].Y + arrowData.shadowSize);
							// The closing arc, moved right and down by the same amount as the
							// lines.
							pathShadow.AddArc(arrowPoints[11].X + arrowData.shadowSize, -1.0f * (arrowPoints[10].Y + arrowData.shaftR * 2.0f) + arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 90.0f, 90.0f);
							break;

						// Down: only Y grows by shadowSize; like case 2, the figure begins with
						// the point 0 to point 1 segment.
						case 3:
							//下
							pathShadow.AddLine(arrowPoints[0].X, arrowPoints[0].Y + arrowData.shadowSize, arrowPoints[1].X, arrowPoints[1].Y + arrowData.shadowSize);

							// The corner arc is the fill's first arc box moved down by shadowSize.
							pathShadow.AddArc(arrowPoints[1].X, -1.0f * arrowPoints[2].Y + arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);


							// With shadowSize 4 and the example sizes, point 3 at (shaftWidth +
							// backtilt, shaftHeight/2) moves only in Y, from 5 to 9 when
							// shaftHeight is 10.
							pathShadow.AddLine(arrowPoints[2].X, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X, arrowPoints[5].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X, arrowPoints[5].Y + arrowData.shadowSize, arrowPoints[6].X, arrowPoints[6].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X, arrowPoints[6].Y + arrowData.shadowSize, arrowPoints[7].X, arrowPoints[7].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X, arrowPoints[7].Y + arrowData.shadowSize, arrowPoints[8].X, arrowPoints[8].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X, arrowPoints[8].Y + arrowData.shadowSize, arrowPoints[9].X, arrowPoints[9].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X, arrowPoints[9].Y + arrowData.shadowSize, arrowPoints[10].X, arrowPoints[10].Y + arrowData.shadowSize);
							// The closing arc is placed as in case 0 but with shadowSize added
							// instead of subtracted.
							pathShadow.AddArc(arrowPoints[11].X, -1.0f * (arrowPoints[10].Y + arrowData.shaftR * 2.0f) + arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 90.0f, 90.0f);
							break;

						// Lower left: X shrinks and Y grows by shadowSize; with shadowSize 3 the
						// tip at (50, 0) moves to (47, 3).
						case 4:
							//左下
							pathShadow.AddArc(arrowPoints[1].X - arrowData.shadowSize, -1.0f * arrowPoints[2].Y + arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);
							// The back of the shadow sits shadowSize to the left of the body's
							// back, so that strip stays visible beside the shaft after the body is
							// painted.
							pathShadow.AddLine(arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize, arrowPoints[6].X - arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X - arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize, arrowPoints[7].X - arrowData.shadowSize, arrowPoints[7].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X - arrowData.shadowSize, arrowPoints[7].Y + arrowData.shadowSize, arrowPoints[8].X - arrowData.shadowSize, arrowPoints[8].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X - arrowData.shadowSize, arrowPoints[8].Y + arrowData.shadowSize, arrowPoints[9].X - arrowData.shadowSize, arrowPoints[9].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X - arrowData.shadowSize, arrowPoints[9].Y + arrowData.shadowSize, arrowPoints[10].X - arrowData.shadowSize, arrowPoints[10].Y + arrowData.shadowSize);

							// This arc takes its X from point 0 rather than point 11; both are 0
							// in the fill geometry, so the box lands where the other cases put it,
							// moved left and down.
							pathShadow.AddArc(arrowPoints[0].X - arrowData.shadowSize, -1.0f * (arrowPoints[10].Y + arrowData.shaftR * 2.0f) + arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 90.0f, 90.0f);
							break;

						// Upper left: both X and Y shrink by shadowSize.
						case 5:
							//左上
							pathShadow.AddArc(arrowPoints[1].X - arrowData.shadowSize, -1.0f * arrowPoints[2].Y - arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);
							// Every edge moves by (-shadowSize, -shadowSize), so the shadow shows
							// above and behind the body.
							pathShadow.AddLine(arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize, arrowPoints[6].X - arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X - arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize, arrowPoints[7].X - arrowData.shadowSize, arrowPoints[7].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X - arrowData.shadowSize, arrowPoints[7].Y - arrowData.shadowSize, arrowPoints[8].X - arrowData.shadowSize, arrowPoints[8].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X - arrowData.shadowSize, arrowPoints[8].Y - arrowData.shadowSize, arrowPoints[9].X - arrowData.shadowSize, arrowPoints[9].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X - arrowData.shadowSize, arrowPoints[9].Y - arrowData.shadowSize, arrowPoints[10].X - arrowData.shadowSize, arrowPoints[10].Y - arrowData.shadowSize);

							// The closing arc, moved left and up with the rest.
							pathShadow.AddArc(arrowPoints[11].X - arrowData.shadowSize, -1.0f * (arrowPoints[10].Y + arrowData.shaftR * 2.0f) - arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 90.0f, 90.0f);
							break;
					}

					pathShadow.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					pathShadow.CloseFigure();
					// If the body is not painted or has alpha 0, nothing covers the shadow, so its
					// whole shape shows under any pattern or gradient drawn next.
					gD.FillPath(myShadowBrush, pathShadow);
				}
				#endregion


				// Image向けに矢印を描く
				if (arrowData.paintEnabled || arrowData.paint2Enabled)
				{
					// Colour one is painted when either solid mode is on; with half fill, the
					// block at the end paints colour two over the lower half of this layer.
					gD.FillPath(myBrush, path);
				}

				// そして、画像を着色
				// パターン塗りのブラシを作り、適応
				if (arrowData.patternEnabled)
				{
					// The tile is taken from whatever image textureImgBox is showing at the moment
					// of drawing.
					TextureBrush pattBrush = new TextureBrush(textureImgBox.Image, System.Drawing.Drawing2D.WrapMode.Tile);

					// The pattern is scaled uniformly by pattSize in both axes, then rotated by
					// pattRotate degrees. The tiling is anchored at the world origin, which is the
					// centre of the bitmap.
					pattBrush.Transform = new System.Drawing.Drawing2D.Matrix(arrowData.pattSize, 0.0f, 0.0f, arrowData.pattSize, 0.0f, 0.0f);
					// RotateTransform prepends the turn to the brush matrix; because the scale is
					// the same on both axes, turning before or after scaling gives the same tile
					// layout.
					pattBrush.RotateTransform(arrowData.pattRotate);

					// Filling the same path again lays the tile over the solid fill, so
					// transparent tile pixels, if any, leave the earlier layers visible.
					gD.FillPath(pattBrush, path);
				}

				// グラデーション着色用のブラシを作り、適応
				if (arrowData.gradetionEnabled == true)
				{
					// The gradient colours are built without alpha, so they are opaque. Where they
					// are enabled, they fully hide the solid and pattern layers under them.
					Color gradeColor1 = Color.FromArgb(arrowData.gradetionColor1Panel_R, arrowData.gradetionColor1Panel_G, arrowData.gradetionColor1Panel_B);
					Color gradeColor2 = Color.FromArgb(arrowData.gradetionColor2Panel_R, arrowData.gradetionColor2Panel_G, arrowData.gradetionColor2Panel_B);
					// GradeModeFromNumber turns the stored direction number into a
					// LinearGradientMode for the brush.
					System.Drawing.Drawing2D.LinearGradientMode gradeDirection = GradeModeFromNumber(arrowData.gradetionDirection);

					// The gradient spans the head plus the shaft, by the full height. For example,
					// width 20 and shaftWidth 30 give a 50 × height band.
					SizeF gradeSize = new SizeF(arrowData.width + arrowData.shaftWidth, arrowData.height);
					// The band is positioned from arrowData.LU and centred vertically on its Y
					// value.
					RectangleF gradeRect = new RectangleF(arrowData.LU.X, arrowData.LU.Y - (arrowData.height / 2.0f), gradeSize.Width, gradeSize.Height);
					// The brush ramps from colour one at the rectangle's start edge to colour two
					// at its far edge in the direction the mode sets; outside the rectangle the
					// ramp repeats, since a LinearGradientBrush tiles by default.
					System.Drawing.Drawing2D.LinearGradientBrush gradeBrush = new System.Drawing.Drawing2D.LinearGradientBrush(gradeRect, gradeColor1, gradeColor2, gradeDirection);

					// Filled with the same path as the solid and pattern layers, so the gradient
					// is clipped to the body shape.
					gD.FillPath(gradeBrush, path);
				}

				// 半分のみ塗りつぶし用のポリゴンを作り、塗る
				if (arrowData.paint2Enabled == true)
				{
					// Colour two is built from RGB only, so the half fill is always opaque and
					// hides every earlier layer on the lower half.
					Color myColor2 = Color.FromArgb(arrowData.color2Panel_R, arrowData.color2Panel_G, arrowData.color2Panel_B);
					Brush myBrush2 = new SolidBrush(myColor2);

					System.Drawing.Drawing2D.GraphicsPath path2 = new System.Drawing.Drawing2D.GraphicsPath();

					// path2 starts on the centre line at the back (point 0) and runs down the back
					// edge toward the lower corner.
					path2.AddLine(arrowPoints[0], arrowPoints[1]);
					// The corner arc uses the box whose top is shaftEdge/2 - 2 × shaftR, the same
					// lower back corner box as the body's second arc.
					path2.AddArc(arrowPoints[0].X, -1.0f * (arrowPoints[10].Y + arrowData.shaftR * 2.0f), arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 90.0f, 90.0f);

					// Points 2 to 6 follow the body's lower side out to the tip.
					path2.AddLine(arrowPoints[2], arrowPoints[3]);
					path2.AddLine(arrowPoints[3], arrowPoints[4]);
					path2.AddLine(arrowPoints[4], arrowPoints[5]);
					path2.AddLine(arrowPoints[5], arrowPoints[6]);
					// The last edge returns along the centre line from the tip to the back, the
					// boundary between the two colours.
					path2.AddLine(arrowPoints[6], arrowPoints[0]);

					path2.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					path2.CloseFigure();

					// Painted last in type 0, so the half fill lies over the pattern and the
					// gradient too.
					gD.FillPath(myBrush2, path2);
				}

				#endregion 通常矢印
			}

			// Type 1 is a single chevron with no shaft, built from six points. Point 0 is the
			// notch, pushed forward by backtilt.
			if (arrowData.type == 1)
			{
				#region 縞矢印
				// The new array drops the type 0 points. Only indices 0 to 5 are used by this
				// shape.
				arrowPoints = new PointF[6];

				#region 線の矢印
				// 矢印線の描画
				if (arrowData.lineEnabled)
				{
					// まずは線だけの矢印
					// つづみ矢印の描画
					arrowPoints[0] = new PointF(arrowData.backtilt - arrowData.lineWidth / 2.0f, 0.0f);
					// Point 1 is the chevron's lower back corner, moved left and down by
					// lineWidth/2; point 0, the notch, moves left by the same half width.
					arrowPoints[1] = new PointF(-1.0f * arrowData.lineWidth / 2.0f, arrowData.height / 2.0f + arrowData.lineWidth / 2.0f);
					// The barb's back runs flat from the corner forward by tipBackSize, its end
					// pushed forward by half the pen width.
					arrowPoints[2] = new PointF(arrowData.tipBackSize + arrowData.lineWidth / 2.0f, arrowPoints[1].Y);
					// The tip at width + lineWidth/2 puts the pen's inner edge on the fill's tip
					// at X = width.
					arrowPoints[3] = new PointF(arrowData.width + arrowData.lineWidth / 2.0f, 0.0f);
					// Points 4 and 5 mirror points 2 and 1 across the centre line.
					arrowPoints[4] = new PointF(arrowPoints[2].X, -1.0f * arrowPoints[2].Y);
					arrowPoints[5] = new PointF(arrowPoints[1].X, -1.0f * arrowPoints[1].Y);

					// The figure runs 0 → 1 → 2 → 3 → 4 → 5, and CloseFigure adds the edge from 5
					// back to the notch.
					path.AddLine(arrowPoints[0], arrowPoints[1]);
					path.AddLine(arrowPoints[1], arrowPoints[2]);
					path.AddLine(arrowPoints[2], arrowPoints[3]);
					path.AddLine(arrowPoints[3], arrowPoints[4]);
					path.AddLine(arrowPoints[4], arrowPoints[5]);

					path.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					path.CloseFigure();

					// Stroking the shifted figure lays the pen band just outside the fill's flat
					// edges, so the body painted later does not narrow it there.
					gD.DrawPath(myLinePen, path);
				}
				#endregion


				#region 塗りの矢印
				// Point 1 takes negative Y here, so the fill lists its upper points first. The
				// outline does the reverse, but both trace the same outline.
				arrowPoints[0] = new PointF(arrowData.backtilt, 0.0f);
				// Example: height 30 puts points 1 and 5 at Y = -15 and +15; with width 20,
				// backtilt 5 and tipBackSize 8 the chevron runs from the notch at (5, 0) to the
				// tip at (20, 0), with the barb backs from X 0 to 8.
				arrowPoints[1] = new PointF(0.0f, -1.0f * arrowData.height / 2.0f);
				arrowPoints[2] = new PointF(arrowData.tipBackSize, arrowPoints[1].Y);
				arrowPoints[3] = new PointF(arrowData.width, 0.0f);
				// Points 4 and 5 mirror points 2 and 1, so the chevron is symmetric about the
				// centre line.
				arrowPoints[4] = new PointF(arrowPoints[2].X, -1.0f * arrowPoints[2].Y);
				arrowPoints[5] = new PointF(arrowPoints[1].X, -1.0f * arrowPoints[1].Y);


				// A fresh path leaves out the outline figure, which was added to the path created
				// before the type branches.
				path = new System.Drawing.Drawing2D.GraphicsPath();
				path.AddLine(arrowPoints[0], arrowPoints[1]);
				path.AddLine(arrowPoints[1], arrowPoints[2]);
				path.AddLine(arrowPoints[2], arrowPoints[3]);
				path.AddLine(arrowPoints[3], arrowPoints[4]);
				// CloseFigure below adds the edge from point 5 back to the notch at point 0.
				path.AddLine(arrowPoints[4], arrowPoints[5]);

				path.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
				path.CloseFigure();

				#endregion


				#region 影入れ
				// The shadow reuses the six fill points; this shape has no corner arcs, so each
				// case is five moved edges closed back to the start.
				if (arrowData.shadowEnabled == true)
				{
					Color myShadowColor = Color.FromArgb(arrowData.shadowColorPanel_A, arrowData.shadowColorPanel_R, arrowData.shadowColorPanel_G, arrowData.shadowColorPanel_B);

					Brush myShadowBrush = new SolidBrush(myShadowColor);

					System.Drawing.Drawing2D.GraphicsPath pathShadow = new System.Drawing.Drawing2D.GraphicsPath();

					// The cases use the same six directions as type 0, each adding (dx ×
					// shadowSize, dy × shadowSize) to every point with dx and dy in -1, 0 or 1;
					// for example, case 4 with shadowSize 3 moves the tip at (20, 0) to (17, 3).
					switch (arrowData.shadowDirection)
					{
						case 0:
							//上
							pathShadow.AddLine(arrowPoints[0].X, arrowPoints[0].Y - arrowData.shadowSize, arrowPoints[1].X, arrowPoints[1].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X, arrowPoints[2].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X, arrowPoints[5].Y - arrowData.shadowSize);
							break;

						case 1:
							//右上
							pathShadow.AddLine(arrowPoints[0].X + arrowData.shadowSize, arrowPoints[0].Y - arrowData.shadowSize, arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize);
							break;

						case 2:
							//右下
							pathShadow.AddLine(arrowPoints[0].X + arrowData.shadowSize, arrowPoints[0].Y + arrowData.shadowSize, arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize);
							break;

						case 3:
							//下
							pathShadow.AddLine(arrowPoints[0].X, arrowPoints[0].Y + arrowData.shadowSize, arrowPoints[1].X, arrowPoints[1].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X, arrowPoints[2].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X, arrowPoints[5].Y + arrowData.shadowSize);
							break;

						case 4:
							//左下
							pathShadow.AddLine(arrowPoints[0].X - arrowData.shadowSize, arrowPoints[0].Y + arrowData.shadowSize, arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize);
							break;

						case 5:
							//左上
							pathShadow.AddLine(arrowPoints[0].X - arrowData.shadowSize, arrowPoints[0].Y - arrowData.shadowSize, arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize);
							break;
					}

					pathShadow.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					// Closing adds the edge from the moved point 5 back to the moved notch.
					pathShadow.CloseFigure();

					gD.FillPath(myShadowBrush, pathShadow);
				}
				#endregion


				// 矢印を描く
				if (arrowData.paintEnabled || arrowData.paint2Enabled)
				{
					// Colour one fills the whole chevron when either solid mode is on.
					gD.FillPath(myBrush, path);
				}

				// そして、縞の画像を着色

				// パターン塗りのブラシを作り、適応
				if (arrowData.patternEnabled)
				{
					// A new TextureBrush on each call reads textureImgBox.Image as it is now, so a
					// tile changed in that box shows on the next redraw.
					TextureBrush pattBrush = new TextureBrush(textureImgBox.Image, System.Drawing.Drawing2D.WrapMode.Tile);

					// As in type 0, pattSize scales the tile uniformly: 0.4 draws each tile at 40
					// % and 1.6 at 160 % of its unscaled brush size.
					pattBrush.Transform = new System.Drawing.Drawing2D.Matrix(arrowData.pattSize, 0.0f, 0.0f, arrowData.pattSize, 0.0f, 0.0f);
					pattBrush.RotateTransform(arrowData.pattRotate);

					gD.FillPath(pattBrush, path);
				}


				// グラデーション着色用のブラシを作り、適応
				if (arrowData.gradetionEnabled == true)
				{
					Color gradeColor1 = Color.FromArgb(arrowData.gradetionColor1Panel_R, arrowData.gradetionColor1Panel_G, arrowData.gradetionColor1Panel_B);
					Color gradeColor2 = Color.FromArgb(arrowData.gradetionColor2Panel_R, arrowData.gradetionColor2Panel_G, arrowData.gradetionColor2Panel_B);
					System.Drawing.Drawing2D.LinearGradientMode gradeDirection = GradeModeFromNumber(arrowData.gradetionDirection);

					SizeF gradeSize = new SizeF(arrowData.width + arrowData.shaftWidth, arrowData.height);
					RectangleF gradeRect = new RectangleF(arrowData.LU.X, arrowData.LU.Y - arrowData.height / 2.0f, gradeSize.Width, gradeSize.Height);
					System.Drawing.Drawing2D.LinearGradientBrush gradeBrush = new System.Drawing.Drawing2D.LinearGradientBrush(gradeRect, gradeColor1, gradeColor2, gradeDirection);

					// The gradient, like the pattern, is clipped to the chevron path.
					gD.FillPath(gradeBrush, path);
				}

				// 半分のみ塗りつぶし用のポリゴンを作り、塗る
				if (arrowData.paint2Enabled == true)
				{
					// Opaque colour two, as in type 0.
					Color myColor2 = Color.FromArgb(arrowData.color2Panel_R, arrowData.color2Panel_G, arrowData.color2Panel_B);
					Brush myBrush2 = new SolidBrush(myColor2);

					System.Drawing.Drawing2D.GraphicsPath path2 = new System.Drawing.Drawing2D.GraphicsPath();

					// The triangle from tip (3) to lower back corner (5) to notch (0) is the lower
					// half of the chevron.
					path2.AddLine(arrowPoints[3], arrowPoints[4]);
					path2.AddLine(arrowPoints[4], arrowPoints[5]);
					path2.AddLine(arrowPoints[5], arrowPoints[0]);

					path2.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					path2.CloseFigure();

					// Painted last, over the pattern and gradient on the lower half.
					gD.FillPath(myBrush2, path2);
				}
				#endregion 縞矢印
			}

			// Type 2 repeats the type 1 chevron three times along X, building and painting each
			// one completely before the next.
			if (arrowData.type == 2)
			{
				#region 二重矢印
				// This is the step between repeated chevrons: one chevron's length minus the notch
				// depth, plus the gap. For example, width 20, backtilt 5 and distans 3 give a step
				// of 18 mm.
				float outerPlus = arrowData.width - arrowData.backtilt + arrowData.distans;

				// One six-point array is rewritten on every pass; after the loop it holds the
				// third chevron's fill points.
				arrowPoints = new PointF[6];

				// The loop runs three times (ii = 0, 1, 2). Each pass draws a full chevron shifted
				// right by outerPlus × ii, with its own outline, shadow and colouring.
				for (int ii = 0; ii <= 2; ii++)
				{

				// まずは矢印下に線

					// 外側の矢印描画

					#region 線の矢印
					// 矢印線の描画
					if (arrowData.lineEnabled)
					{
						// つづみ矢印の描画
						path = new System.Drawing.Drawing2D.GraphicsPath();
						// Each outline point is the type 1 outline point plus outerPlus × ii in X,
						// with the same Y on every pass; with outerPlus 18, lineWidth 1 and
						// backtilt 5, the third pass (ii = 2) moves the notch from X 4.5 to 40.5.
						arrowPoints[0] = new PointF(arrowData.backtilt - arrowData.lineWidth / 2.0f + outerPlus * ii, 0.0f);
						arrowPoints[1] = new PointF(-1.0f * arrowData.lineWidth / 2.0f + outerPlus * ii, arrowData.height / 2.0f + arrowData.lineWidth / 2.0f);
						arrowPoints[2] = new PointF(arrowData.tipBackSize + arrowData.lineWidth / 2.0f + outerPlus * ii, arrowPoints[1].Y);
						arrowPoints[3] = new PointF(arrowData.width + arrowData.lineWidth / 2.0f + outerPlus * ii, 0.0f);
						arrowPoints[4] = new PointF(arrowPoints[2].X, -1.0f * arrowPoints[2].Y);
						arrowPoints[5] = new PointF(arrowPoints[1].X, -1.0f * arrowPoints[1].Y);

						path.AddLine(arrowPoints[0], arrowPoints[1]);
						path.AddLine(arrowPoints[1], arrowPoints[2]);
						path.AddLine(arrowPoints[2], arrowPoints[3]);
						path.AddLine(arrowPoints[3], arrowPoints[4]);
						path.AddLine(arrowPoints[4], arrowPoints[5]);

						path.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
						path.CloseFigure();
						// The outline is stroked per chevron, so a later chevron's shadow or fill
						// is painted over an earlier chevron's outline where they meet.
						gD.DrawPath(myLinePen, path);

					}
					#endregion


					#region 塗りの矢印
					// Fill points for this pass are the type 1 chevron moved right by outerPlus ×
					// ii; with width 20, backtilt 5 and distans 3 the three tips sit at X 20, 38
					// and 56.
					arrowPoints[0] = new PointF(arrowData.backtilt + outerPlus * ii, 0.0f);
					// Points 1 and 2 take negative Y, the upper side, as in type 1.
					arrowPoints[1] = new PointF(0.0f + outerPlus * ii, -1.0f * arrowData.height / 2.0f);
					arrowPoints[2] = new PointF(arrowData.tipBackSize + outerPlus * ii, arrowPoints[1].Y);
					arrowPoints[3] = new PointF(arrowData.width + outerPlus * ii, 0.0f);
					arrowPoints[4] = new PointF(arrowPoints[2].X, -1.0f * arrowPoints[2].Y);
					arrowPoints[5] = new PointF(arrowPoints[1].X, -1.0f * arrowPoints[1].Y);

					// A fresh path is created each pass, so pattern, gradient and half fill apply
					// only to the current chevron.
					path = new System.Drawing.Drawing2D.GraphicsPath();
					path.AddLine(arrowPoints[0], arrowPoints[1]);
					path.AddLine(arrowPoints[1], arrowPoints[2]);
					path.AddLine(arrowPoints[2], arrowPoints[3]);
					path.AddLine(arrowPoints[3], arrowPoints[4]);
					path.AddLine(arrowPoints[4], arrowPoints[5]);

					path.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					path.CloseFigure();

					#endregion


					#region 影入れ
					// Each chevron's shadow is filled just before that chevron's body. A later
					// shadow can therefore fall on an earlier chevron's body.
					if (arrowData.shadowEnabled == true)
					{
						Color myShadowColor = Color.FromArgb(arrowData.shadowColorPanel_A, arrowData.shadowColorPanel_R, arrowData.shadowColorPanel_G, arrowData.shadowColorPanel_B);

						Brush myShadowBrush = new SolidBrush(myShadowColor);

						System.Drawing.Drawing2D.GraphicsPath pathShadow = new System.Drawing.Drawing2D.GraphicsPath();

						// The same six offsets as in type 1, applied to this pass's moved points.
						switch (arrowData.shadowDirection)
						{
							case 0:
								//上
								pathShadow.AddLine(arrowPoints[0].X, arrowPoints[0].Y - arrowData.shadowSize, arrowPoints[1].X, arrowPoints[1].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[1].X, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X, arrowPoints[2].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[2].X, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X, arrowPoints[3].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[3].X, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X, arrowPoints[4].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[4].X, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X, arrowPoints[5].Y - arrowData.shadowSize);
								break;

							case 1:
								//右上
								pathShadow.AddLine(arrowPoints[0].X + arrowData.shadowSize, arrowPoints[0].Y - arrowData.shadowSize, arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize);
								break;

							case 2:
								//右下
								pathShadow.AddLine(arrowPoints[0].X + arrowData.shadowSize, arrowPoints[0].Y + arrowData.shadowSize, arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize);
								break;

							case 3:
								//下
								pathShadow.AddLine(arrowPoints[0].X, arrowPoints[0].Y + arrowData.shadowSize, arrowPoints[1].X, arrowPoints[1].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[1].X, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X, arrowPoints[2].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[2].X, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X, arrowPoints[3].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[3].X, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X, arrowPoints[4].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[4].X, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X, arrowPoints[5].Y + arrowData.shadowSize);
								break;

							case 4:
								//左下
								pathShadow.AddLine(arrowPoints[0].X - arrowData.shadowSize, arrowPoints[0].Y + arrowData.shadowSize, arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize);
								break;

							case 5:
								//左上
								pathShadow.AddLine(arrowPoints[0].X - arrowData.shadowSize, arrowPoints[0].Y - arrowData.shadowSize, arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize);
								pathShadow.AddLine(arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize);
								break;
						}

						pathShadow.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
						pathShadow.CloseFigure();

						// This chevron's shadow is filled before its own body but after every
						// earlier chevron.
						gD.FillPath(myShadowBrush, pathShadow);
					}
					#endregion


					// 矢印を描く
					if (arrowData.paintEnabled || arrowData.paint2Enabled)
					{
						// Colour one for this chevron only.
						gD.FillPath(myBrush, path);
					}

					// そして、縞の画像を着色

					// パターン塗りのブラシを作り、適応
					if (arrowData.patternEnabled)
					{
						// The texture brush has no translation in its matrix, so the tiling stays
						// anchored at the world origin on every pass and the pattern runs on
						// across the three chevrons instead of restarting in each.
						TextureBrush pattBrush = new TextureBrush(textureImgBox.Image, System.Drawing.Drawing2D.WrapMode.Tile);
						pattBrush.Transform = new System.Drawing.Drawing2D.Matrix(arrowData.pattSize, 0.0f, 0.0f, arrowData.pattSize, 0.0f, 0.0f);
						pattBrush.RotateTransform(arrowData.pattRotate);

						gD.FillPath(pattBrush, path);
					}



					// グラデーション着色用のブラシを作り、適応
					if (arrowData.gradetionEnabled == true)
					{
						Color gradeColor1 = Color.FromArgb(arrowData.gradetionColor1Panel_R, arrowData.gradetionColor1Panel_G, arrowData.gradetionColor1Panel_B);
						Color gradeColor2 = Color.FromArgb(arrowData.gradetionColor2Panel_R, arrowData.gradetionColor2Panel_G, arrowData.gradetionColor2Panel_B);
						System.Drawing.Drawing2D.LinearGradientMode gradeDirection = GradeModeFromNumber(arrowData.gradetionDirection);

						SizeF gradeSize = new SizeF(arrowData.width + arrowData.shaftWidth, arrowData.height);
						// The gradient box moves with each chevron, so each one gets the full
						// colour ramp instead of sharing a single ramp.
						RectangleF gradeRect = new RectangleF(arrowData.LU.X + outerPlus * ii, arrowData.LU.Y - (arrowData.height / 2.0f), gradeSize.Width, gradeSize.Height);
						System.Drawing.Drawing2D.LinearGradientBrush gradeBrush = new System.Drawing.Drawing2D.LinearGradientBrush(gradeRect, gradeColor1, gradeColor2, gradeDirection);

						gD.FillPath(gradeBrush, path);
					}

					// 半分のみ塗りつぶし用のポリゴンを作り、塗る
					if (arrowData.paint2Enabled == true)
					{
						// Half fill for this chevron, over points 3, 4, 5 and 0 of this pass, the
						// lower half.
						Color myColor2 = Color.FromArgb(arrowData.color2Panel_R, arrowData.color2Panel_G, arrowData.color2Panel_B);
						Brush myBrush2 = new SolidBrush(myColor2);

						System.Drawing.Drawing2D.GraphicsPath path2 = new System.Drawing.Drawing2D.GraphicsPath();

						path2.AddLine(arrowPoints[3], arrowPoints[4]);
						path2.AddLine(arrowPoints[4], arrowPoints[5]);
						path2.AddLine(arrowPoints[5], arrowPoints[0]);

						path2.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
						path2.CloseFigure();

						// Painted last for this chevron, before the next pass starts its outline.
						gD.FillPath(myBrush2, path2);
					}
				}
				#endregion 二重矢印
			}

			// Type 3 has a single head on one side. The shaft's lower edge (positive Y) runs
			// straight to the tip, and the barb extends upward to Y = -height + shaftHeight/2.
			if (arrowData.type == 3)
			{
				#region 逆矢印
				// 矢印線の描画
				arrowPoints = new PointF[8];

				#region 線の矢印
				// The outline points are this type's fill points pushed out by half the pen width,
				// except the tip on the lower edge, point 2, which is pushed forward by a full
				// lineWidth.
				if (arrowData.lineEnabled)
				{
					// まずは線だけの矢印
					arrowPoints[0] = new PointF(-1.0f * arrowData.lineWidth / 2.0f, arrowData.lineWidth / 2.0f);
					arrowPoints[1] = new PointF(-1.0f * arrowData.lineWidth / 2.0f, arrowData.shaftEdge / 2.0f + arrowData.lineWidth / 2.0f);
					arrowPoints[2] = new PointF(arrowData.width + arrowData.shaftWidth + arrowData.lineWidth, arrowData.shaftHeight / 2.0f);
					// Barb top for the outline: the fill's Y of -height + shaftHeight/2 raised by
					// another lineWidth/2.
					arrowPoints[3] = new PointF(arrowData.shaftWidth + arrowData.tipBackSize + arrowData.lineWidth / 2.0f, -1.0f * arrowData.height + arrowData.shaftHeight / 2.0f - arrowData.lineWidth / 2.0f);
					arrowPoints[4] = new PointF(arrowData.shaftWidth - arrowData.lineWidth / 2.0f, arrowPoints[3].Y);
					// Point 5 is the joint where the barb's back meets the shaft's upper edge,
					// moved left and up by half the pen width.
					arrowPoints[5] = new PointF(arrowData.shaftWidth + arrowData.backtilt - arrowData.lineWidth / 2.0f, -1.0f * (arrowData.shaftHeight / 2.0f) - arrowData.lineWidth / 2.0f);
					arrowPoints[6] = new PointF(arrowData.shaftR + arrowData.lineWidth / 2.0f, -1.0f * arrowPoints[1].Y);
					arrowPoints[7] = new PointF(-1.0f * arrowData.lineWidth / 2.0f, -1.0f * (arrowPoints[1].Y + arrowData.shaftR));



					path.AddLine(arrowPoints[0], arrowPoints[1]);
					path.AddLine(arrowPoints[1], arrowPoints[2]);
					path.AddLine(arrowPoints[2], arrowPoints[3]);
					path.AddLine(arrowPoints[3], arrowPoints[4]);
					path.AddLine(arrowPoints[4], arrowPoints[5]);
					// Edges 0 → 1 → 2 run down the back and along the straight lower edge to the
					// tip; 2 → 3 → 4 → 5 trace the single barb; 5 → 6 returns along the shaft's
					// upper edge.
					path.AddLine(arrowPoints[5], arrowPoints[6]);

					// As in type 0, radii of 0.1 mm or less are drawn as a square corner instead
					// of an arc.
					if (arrowData.shaftR > 0.1f)
					{
						// The arc box's top-left is (point 7.X, point 6.Y); a sweep from 180° to
						// 270° covers its upper-left quarter, from the left middle to the top
						// middle.
						path.AddArc(arrowPoints[7].X, arrowPoints[6].Y, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);

					}
					else
					{
						// Square-corner form: across to point 7's X at point 6's Y, then straight
						// to point 0.
						path.AddLine(arrowPoints[6].X, arrowPoints[6].Y, arrowPoints[7].X, arrowPoints[6].Y);
						path.AddLine(arrowPoints[7].X, arrowPoints[6].Y, arrowPoints[0].X, arrowPoints[0].Y);
					}

					// The edge from point 7 to point 0 is added in both forms.
					path.AddLine(arrowPoints[7], arrowPoints[0]);

					path.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					path.CloseFigure();

					gD.DrawPath(myLinePen, path);
				}
				#endregion


				// Fill geometry example: width 20, shaftWidth 30, shaftHeight 10 and shaftEdge 10
				// put the back at X 0 with its lower corner at (0, 5) and the tip at (50, 5).
				arrowPoints[0] = new PointF(0.0f, 0.0f);
				arrowPoints[1] = new PointF(0.0f, arrowData.shaftEdge / 2.0f);
				arrowPoints[2] = new PointF(arrowData.width + arrowData.shaftWidth, arrowData.shaftHeight / 2.0f);
				// For example, with height 40 and shaftHeight 10, the barb's top sits at Y = -35.
				// That is 35 mm above the centre line, while the shaft's lower edge is 5 mm below
				// it.
				arrowPoints[3] = new PointF(arrowData.shaftWidth + arrowData.tipBackSize, -1.0f * arrowData.height + arrowData.shaftHeight / 2.0f);
				// Point 4 is the barb's back corner at the shaft joint's X; with the example sizes
				// and height 40 it is (30, -35).
				arrowPoints[4] = new PointF(arrowData.shaftWidth, arrowPoints[3].Y);
				// Point 5 is the joint on the shaft's upper edge, moved forward by backtilt.
				arrowPoints[5] = new PointF(arrowData.shaftWidth + arrowData.backtilt, -1.0f * arrowData.shaftHeight / 2.0f);
				arrowPoints[6] = new PointF(arrowData.shaftR, -1.0f * arrowPoints[1].Y);
				arrowPoints[7] = new PointF(0.0f, -1.0f * (arrowPoints[1].Y + arrowData.shaftR));


				// A fresh path without the outline figure, shared by the solid, pattern and
				// gradient fills below.
				path = new System.Drawing.Drawing2D.GraphicsPath();
				path.AddLine(arrowPoints[0], arrowPoints[1]);
				path.AddLine(arrowPoints[1], arrowPoints[2]);
				path.AddLine(arrowPoints[2], arrowPoints[3]);
				path.AddLine(arrowPoints[3], arrowPoints[4]);
				path.AddLine(arrowPoints[4], arrowPoints[5]);
				path.AddLine(arrowPoints[5], arrowPoints[6]);
				// The rounded corner is at the upper back of the shaft only. The lower back corner
				// (point 1) stays square.
				path.AddArc(arrowPoints[7].X, arrowPoints[6].Y, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);
				path.AddLine(arrowPoints[7], arrowPoints[0]);

				path.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
				path.CloseFigure();


				#region 影入れ
				// There is no half-fill block for this type, so paint2Enabled adds only the base
				// fill.
				if (arrowData.shadowEnabled == true)
				{
					Color myShadowColor = Color.FromArgb(arrowData.shadowColorPanel_A, arrowData.shadowColorPanel_R, arrowData.shadowColorPanel_G, arrowData.shadowColorPanel_B);

					Brush myShadowBrush = new SolidBrush(myShadowColor);

					System.Drawing.Drawing2D.GraphicsPath pathShadow = new System.Drawing.Drawing2D.GraphicsPath();

					// Each case moves the eight fill points and the corner arc by shadowSize as in
					// type 0; the figure starts at point 1, and CloseFigure supplies the 0 → 1
					// edge.
					switch (arrowData.shadowDirection)
					{
						case 0:
							//上
							pathShadow.AddLine(arrowPoints[1].X, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X, arrowPoints[2].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X, arrowPoints[5].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X, arrowPoints[5].Y - arrowData.shadowSize, arrowPoints[6].X, arrowPoints[6].Y - arrowData.shadowSize);
							// The shadow's corner arc is the fill arc's box moved up with the
							// lines.
							pathShadow.AddArc(arrowPoints[7].X, arrowPoints[6].Y - arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);
							pathShadow.AddLine(arrowPoints[7].X, arrowPoints[7].Y - arrowData.shadowSize, arrowPoints[0].X, arrowPoints[0].Y - arrowData.shadowSize);
							break;

						case 1:
							//右上
							pathShadow.AddLine(arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize, arrowPoints[6].X + arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize);
							pathShadow.AddArc(arrowPoints[7].X + arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);
							pathShadow.AddLine(arrowPoints[7].X + arrowData.shadowSize, arrowPoints[7].Y - arrowData.shadowSize, arrowPoints[0].X + arrowData.shadowSize, arrowPoints[0].Y - arrowData.shadowSize);
							break;

						case 2:
							//右下
							pathShadow.AddLine(arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize, arrowPoints[6].X + arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize);
							// In the lower-right case the arc box moves right and down by
							// shadowSize, matching the lines on either side of it.
							pathShadow.AddArc(arrowPoints[7].X + arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);
							pathShadow.AddLine(arrowPoints[7].X + arrowData.shadowSize, arrowPoints[7].Y + arrowData.shadowSize, arrowPoints[0].X + arrowData.shadowSize, arrowPoints[0].Y + arrowData.shadowSize);
							break;

						case 3:
							//下
							pathShadow.AddLine(arrowPoints[1].X, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X, arrowPoints[2].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X, arrowPoints[5].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X, arrowPoints[5].Y + arrowData.shadowSize, arrowPoints[6].X, arrowPoints[6].Y + arrowData.shadowSize);
							pathShadow.AddArc(arrowPoints[7].X, arrowPoints[6].Y + arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);
							pathShadow.AddLine(arrowPoints[7].X, arrowPoints[7].Y + arrowData.shadowSize, arrowPoints[0].X, arrowPoints[0].Y + arrowData.shadowSize);
							break;

						case 4:
							//左下
							pathShadow.AddLine(arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize, arrowPoints[6].X - arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize);
							// Lower left: the arc box and every point move left and down by
							// shadowSize.
							pathShadow.AddArc(arrowPoints[7].X - arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);
							pathShadow.AddLine(arrowPoints[7].X - arrowData.shadowSize, arrowPoints[7].Y + arrowData.shadowSize, arrowPoints[0].X - arrowData.shadowSize, arrowPoints[0].Y + arrowData.shadowSize);
							break;

						case 5:
							//左上
							pathShadow.AddLine(arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize, arrowPoints[6].X - arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize);
							pathShadow.AddArc(arrowPoints[7].X - arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize, arrowData.shaftR * 2.0f, arrowData.shaftR * 2.0f, 180.0f, 90.0f);
							pathShadow.AddLine(arrowPoints[7].X - arrowData.shadowSize, arrowPoints[7].Y - arrowData.shadowSize, arrowPoints[0].X - arrowData.shadowSize, arrowPoints[0].Y - arrowData.shadowSize);
							break;
					}

					pathShadow.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					pathShadow.CloseFigure();

					gD.FillPath(myShadowBrush, pathShadow);
				}
				#endregion


				// Image向けにも矢印を描く
				if (arrowData.paintEnabled || arrowData.paint2Enabled)
				{
					// Colour one over the whole shape, under any pattern and gradient.
					gD.FillPath(myBrush, path);
				}

				// そして、画像を着色
				// パターン塗りのブラシを作り、適応
				if (arrowData.patternEnabled)
				{
					// The pattern tiles from the world origin and is clipped to the path, as in
					// the other types.
					TextureBrush pattBrush = new TextureBrush(textureImgBox.Image, System.Drawing.Drawing2D.WrapMode.Tile);
					pattBrush.Transform = new System.Drawing.Drawing2D.Matrix(arrowData.pattSize, 0.0f, 0.0f, arrowData.pattSize, 0.0f, 0.0f);
					pattBrush.RotateTransform(arrowData.pattRotate);

					gD.FillPath(pattBrush, path);
				}


				// グラデーション着色用のブラシを作り、適応
				if (arrowData.gradetionEnabled == true)
				{
					Color gradeColor1 = Color.FromArgb(arrowData.gradetionColor1Panel_R, arrowData.gradetionColor1Panel_G, arrowData.gradetionColor1Panel_B);
					Color gradeColor2 = Color.FromArgb(arrowData.gradetionColor2Panel_R, arrowData.gradetionColor2Panel_G, arrowData.gradetionColor2Panel_B);
					System.Drawing.Drawing2D.LinearGradientMode gradeDirection = GradeModeFromNumber(arrowData.gradetionDirection);

					SizeF gradeSize = new SizeF(arrowData.width + arrowData.shaftWidth, arrowData.height);
					RectangleF gradeRect = new RectangleF(arrowData.LU.X, arrowData.LU.Y - (arrowData.height / 2.0f), gradeSize.Width, gradeSize.Height);
					System.Drawing.Drawing2D.LinearGradientBrush gradeBrush = new System.Drawing.Drawing2D.LinearGradientBrush(gradeRect, gradeColor1, gradeColor2, gradeDirection);

					// The gradient is the last layer for this type.
					gD.FillPath(gradeBrush, path);
				}
				
				#endregion 逆矢印
			}

			// Type 4 has a head at each end, joined by a shaft. The left head points left from the
			// origin and the right head ends at 2 × width + shaftWidth.
			if (arrowData.type == 4)
			{
				#region 両脇矢印
				// 矢印線の描画
				arrowPoints = new PointF[14];

				#region 線の矢印

				// The outline's points are the fill's shifted by half the pen width, so both tips
				// move outward and every lower point moves down.
				if (arrowData.lineEnabled)
				{
					// The left tip, moved left by lineWidth/2.
					arrowPoints[0] = new PointF(-1.0f * arrowData.lineWidth / 2.0f, 0.0f);
					// The left head's barb tip sits at width - tipBackSize, so tipBackSize sets
					// how far each barb sweeps back from the head's outer edge.
					arrowPoints[1] = new PointF(arrowData.width - arrowData.tipBackSize - arrowData.lineWidth / 2.0f, arrowData.height / 2.0f + arrowData.lineWidth / 2.0f);
					// Point 2 is the left head's barb back at X = width, moved forward by half the
					// pen width.
					arrowPoints[2] = new PointF(arrowData.width + arrowData.lineWidth / 2.0f, arrowPoints[1].Y);
					// Point 3 is the left joint, backtilt behind point 2, on the shaft's lower
					// edge.
					arrowPoints[3] = new PointF(arrowPoints[2].X - arrowData.backtilt, arrowData.shaftHeight / 2.0f + arrowData.lineWidth / 2.0f);
					// backtilt moves the two shaft joints in opposite directions, toward the
					// middle of the shaft, so both heads keep the same notch shape.
					arrowPoints[4] = new PointF(arrowData.shaftWidth + arrowData.width + arrowData.backtilt - arrowData.lineWidth / 2.0f, arrowPoints[3].Y);
					// Point 5 is the right head's barb back at shaftWidth + width, pulled left by
					// half the pen width.
					arrowPoints[5] = new PointF(arrowData.shaftWidth + arrowData.width - arrowData.lineWidth / 2.0f, arrowPoints[1].Y);
					// Adding tipBackSize + lineWidth/2 to point 5 cancels its shift, so point 6
					// keeps the fill's X.
					arrowPoints[6] = new PointF(arrowPoints[5].X + arrowData.tipBackSize + arrowData.lineWidth / 2.0f, arrowPoints[1].Y);
					// The right tip, pushed right by half the pen width.
					arrowPoints[7] = new PointF(arrowData.width * 2.0f + arrowData.shaftWidth + arrowData.lineWidth / 2.0f, arrowPoints[0].Y);

					// Points 8 to 13 mirror points 6 to 1 to make the upper side.
					arrowPoints[8] = new PointF(arrowPoints[6].X, -1.0f * arrowPoints[6].Y);
					arrowPoints[9] = new PointF(arrowPoints[5].X, -1.0f * arrowPoints[5].Y);
					arrowPoints[10] = new PointF(arrowPoints[4].X, -1.0f * arrowPoints[4].Y);
					arrowPoints[11] = new PointF(arrowPoints[3].X, -1.0f * arrowPoints[3].Y);
					arrowPoints[12] = new PointF(arrowPoints[2].X, -1.0f * arrowPoints[2].Y);
					arrowPoints[13] = new PointF(arrowPoints[1].X, -1.0f * arrowPoints[1].Y);

					path.AddLine(arrowPoints[0], arrowPoints[1]);
					path.AddLine(arrowPoints[1], arrowPoints[2]);
					path.AddLine(arrowPoints[2], arrowPoints[3]);
					path.AddLine(arrowPoints[3], arrowPoints[4]);
					path.AddLine(arrowPoints[4], arrowPoints[5]);
					path.AddLine(arrowPoints[5], arrowPoints[6]);
					path.AddLine(arrowPoints[6], arrowPoints[7]);
					path.AddLine(arrowPoints[7], arrowPoints[8]);
					path.AddLine(arrowPoints[8], arrowPoints[9]);
					path.AddLine(arrowPoints[9], arrowPoints[10]);
					// No AddLine from point 10 to point 11 is made; since the figure is still
					// open, GDI+ adds a line from point 10 to point 11 when this segment is added,
					// so the upper shaft edge is still traced.
					path.AddLine(arrowPoints[11], arrowPoints[12]);
					path.AddLine(arrowPoints[12], arrowPoints[13]);

					path.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					// Closing adds the edge from point 13 back to the left tip.
					path.CloseFigure();

					gD.DrawPath(myLinePen, path);
				}
				#endregion


				#region 塗りの矢印
				// Fill geometry: the left tip at the origin, the left head's lower barb, the
				// shaft's lower edge, the right head's lower barb and the right tip, followed by
				// the mirrored upper side.
				arrowPoints[0] = new PointF(0.0f, 0.0f);
				// Example: width 20, height 30 and tipBackSize 6 put the left barb's tip at (14,
				// 15) and its back at (20, 15).
				arrowPoints[1] = new PointF(arrowData.width - arrowData.tipBackSize, arrowData.height / 2.0f);
				arrowPoints[2] = new PointF(arrowData.width, arrowPoints[1].Y);
				// Example: backtilt 4 and shaftHeight 10 give the left joint (16, 5); with
				// shaftWidth 30 the right joint is (54, 5) and the right barb's back (50, 15).
				arrowPoints[3] = new PointF(arrowPoints[2].X - arrowData.backtilt, arrowData.shaftHeight / 2.0f);
				arrowPoints[4] = new PointF(arrowData.shaftWidth + arrowData.width + arrowData.backtilt, arrowPoints[3].Y);
				arrowPoints[5] = new PointF(arrowData.shaftWidth + arrowData.width, arrowPoints[1].Y);
				arrowPoints[6] = new PointF(arrowPoints[5].X + arrowData.tipBackSize, arrowPoints[1].Y);
				// For example, width 20 and shaftWidth 30 put the right tip at X = 70 mm from the
				// origin.
				arrowPoints[7] = new PointF(arrowData.width * 2.0f + arrowData.shaftWidth, arrowPoints[0].Y);

				arrowPoints[8] = new PointF(arrowPoints[6].X, -1.0f * arrowPoints[6].Y);
				arrowPoints[9] = new PointF(arrowPoints[5].X, -1.0f * arrowPoints[5].Y);
				arrowPoints[10] = new PointF(arrowPoints[4].X, -1.0f * arrowPoints[4].Y);
				arrowPoints[11] = new PointF(arrowPoints[3].X, -1.0f * arrowPoints[3].Y);
				arrowPoints[12] = new PointF(arrowPoints[2].X, -1.0f * arrowPoints[2].Y);
				arrowPoints[13] = new PointF(arrowPoints[1].X, -1.0f * arrowPoints[1].Y);

				path = new System.Drawing.Drawing2D.GraphicsPath();
				path.AddLine(arrowPoints[0], arrowPoints[1]);
				path.AddLine(arrowPoints[1], arrowPoints[2]);
				path.AddLine(arrowPoints[2], arrowPoints[3]);
				path.AddLine(arrowPoints[3], arrowPoints[4]);
				path.AddLine(arrowPoints[4], arrowPoints[5]);
				path.AddLine(arrowPoints[5], arrowPoints[6]);
				path.AddLine(arrowPoints[6], arrowPoints[7]);
				path.AddLine(arrowPoints[7], arrowPoints[8]);
				path.AddLine(arrowPoints[8], arrowPoints[9]);
				path.AddLine(arrowPoints[9], arrowPoints[10]);
				// As in the outline, 10 → 11 comes from the joining line GDI+ adds when this
				// segment starts.
				path.AddLine(arrowPoints[11], arrowPoints[12]);
				path.AddLine(arrowPoints[12], arrowPoints[13]);

				path.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
				path.CloseFigure();

				#endregion


				#region 影入れ
				if (arrowData.shadowEnabled == true)
				{
					Color myShadowColor = Color.FromArgb(arrowData.shadowColorPanel_A, arrowData.shadowColorPanel_R, arrowData.shadowColorPanel_G, arrowData.shadowColorPanel_B);

					Brush myShadowBrush = new SolidBrush(myShadowColor);

					System.Drawing.Drawing2D.GraphicsPath pathShadow = new System.Drawing.Drawing2D.GraphicsPath();

					// Each case moves all fourteen points by shadowSize in the chosen direction;
					// the shadow path includes the 10 → 11 edge explicitly, and CloseFigure adds
					// 13 → 0.
					switch (arrowData.shadowDirection)
					{
						// Up: with shadowSize 4 and the example sizes, the right tip at (70, 0)
						// moves to (70, -4).
						case 0:
							//上
							pathShadow.AddLine(arrowPoints[0].X, arrowPoints[0].Y - arrowData.shadowSize, arrowPoints[1].X, arrowPoints[1].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X, arrowPoints[2].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X, arrowPoints[5].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X, arrowPoints[5].Y - arrowData.shadowSize, arrowPoints[6].X, arrowPoints[6].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X, arrowPoints[6].Y - arrowData.shadowSize, arrowPoints[7].X, arrowPoints[7].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X, arrowPoints[7].Y - arrowData.shadowSize, arrowPoints[8].X, arrowPoints[8].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X, arrowPoints[8].Y - arrowData.shadowSize, arrowPoints[9].X, arrowPoints[9].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X, arrowPoints[9].Y - arrowData.shadowSize, arrowPoints[10].X, arrowPoints[10].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[10].X, arrowPoints[10].Y - arrowData.shadowSize, arrowPoints[11].X, arrowPoints[11].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[11].X, arrowPoints[11].Y - arrowData.shadowSize, arrowPoints[12].X, arrowPoints[12].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[12].X, arrowPoints[12].Y - arrowData.shadowSize, arrowPoints[13].X, arrowPoints[13].Y - arrowData.shadowSize);
							break;

						case 1:
							//右上
							pathShadow.AddLine(arrowPoints[0].X + arrowData.shadowSize, arrowPoints[0].Y - arrowData.shadowSize, arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize, arrowPoints[6].X + arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X + arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize, arrowPoints[7].X + arrowData.shadowSize, arrowPoints[7].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X + arrowData.shadowSize, arrowPoints[7].Y - arrowData.shadowSize, arrowPoints[8].X + arrowData.shadowSize, arrowPoints[8].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X + arrowData.shadowSize, arrowPoints[8].Y - arrowData.shadowSize, arrowPoints[9].X + arrowData.shadowSize, arrowPoints[9].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X + arrowData.shadowSize, arrowPoints[9].Y - arrowData.shadowSize, arrowPoints[10].X + arrowData.shadowSize, arrowPoints[10].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[10].X + arrowData.shadowSize, arrowPoints[10].Y - arrowData.shadowSize, arrowPoints[11].X + arrowData.shadowSize, arrowPoints[11].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[11].X + arrowData.shadowSize, arrowPoints[11].Y - arrowData.shadowSize, arrowPoints[12].X + arrowData.shadowSize, arrowPoints[12].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[12].X + arrowData.shadowSize, arrowPoints[12].Y - arrowData.shadowSize, arrowPoints[13].X + arrowData.shadowSize, arrowPoints[13].Y - arrowData.shadowSize);
							break;

						// Lower right: every X and Y grows by shadowSize.
						case 2:
							//右下
							pathShadow.AddLine(arrowPoints[0].X + arrowData.shadowSize, arrowPoints[0].Y + arrowData.shadowSize, arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X + arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X + arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X + arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X + arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X + arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize, arrowPoints[6].X + arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X + arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize, arrowPoints[7].X + arrowData.shadowSize, arrowPoints[7].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X + arrowData.shadowSize, arrowPoints[7].Y + arrowData.shadowSize, arrowPoints[8].X + arrowData.shadowSize, arrowPoints[8].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X + arrowData.shadowSize, arrowPoints[8].Y + arrowData.shadowSize, arrowPoints[9].X + arrowData.shadowSize, arrowPoints[9].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X + arrowData.shadowSize, arrowPoints[9].Y + arrowData.shadowSize, arrowPoints[10].X + arrowData.shadowSize, arrowPoints[10].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[10].X + arrowData.shadowSize, arrowPoints[10].Y + arrowData.shadowSize, arrowPoints[11].X + arrowData.shadowSize, arrowPoints[11].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[11].X + arrowData.shadowSize, arrowPoints[11].Y + arrowData.shadowSize, arrowPoints[12].X + arrowData.shadowSize, arrowPoints[12].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[12].X + arrowData.shadowSize, arrowPoints[12].Y + arrowData.shadowSize, arrowPoints[13].X + arrowData.shadowSize, arrowPoints[13].Y + arrowData.shadowSize);
							break;

						case 3:
							//下
							pathShadow.AddLine(arrowPoints[0].X, arrowPoints[0].Y + arrowData.shadowSize, arrowPoints[1].X, arrowPoints[1].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X, arrowPoints[2].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X, arrowPoints[5].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X, arrowPoints[5].Y + arrowData.shadowSize, arrowPoints[6].X, arrowPoints[6].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X, arrowPoints[6].Y + arrowData.shadowSize, arrowPoints[7].X, arrowPoints[7].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X, arrowPoints[7].Y + arrowData.shadowSize, arrowPoints[8].X, arrowPoints[8].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X, arrowPoints[8].Y + arrowData.shadowSize, arrowPoints[9].X, arrowPoints[9].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X, arrowPoints[9].Y + arrowData.shadowSize, arrowPoints[10].X, arrowPoints[10].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[10].X, arrowPoints[10].Y + arrowData.shadowSize, arrowPoints[11].X, arrowPoints[11].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[11].X, arrowPoints[11].Y + arrowData.shadowSize, arrowPoints[12].X, arrowPoints[12].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[12].X, arrowPoints[12].Y + arrowData.shadowSize, arrowPoints[13].X, arrowPoints[13].Y + arrowData.shadowSize);
							break;

						// Lower left: X shrinks and Y grows by shadowSize, so the shadow shows
						// below and beyond the left tip.
						case 4:
							//左下
							pathShadow.AddLine(arrowPoints[0].X - arrowData.shadowSize, arrowPoints[0].Y + arrowData.shadowSize, arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y + arrowData.shadowSize, arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y + arrowData.shadowSize, arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y + arrowData.shadowSize, arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y + arrowData.shadowSize, arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y + arrowData.shadowSize, arrowPoints[6].X - arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X - arrowData.shadowSize, arrowPoints[6].Y + arrowData.shadowSize, arrowPoints[7].X - arrowData.shadowSize, arrowPoints[7].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X - arrowData.shadowSize, arrowPoints[7].Y + arrowData.shadowSize, arrowPoints[8].X - arrowData.shadowSize, arrowPoints[8].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X - arrowData.shadowSize, arrowPoints[8].Y + arrowData.shadowSize, arrowPoints[9].X - arrowData.shadowSize, arrowPoints[9].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X - arrowData.shadowSize, arrowPoints[9].Y + arrowData.shadowSize, arrowPoints[10].X - arrowData.shadowSize, arrowPoints[10].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[10].X - arrowData.shadowSize, arrowPoints[10].Y + arrowData.shadowSize, arrowPoints[11].X - arrowData.shadowSize, arrowPoints[11].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[11].X - arrowData.shadowSize, arrowPoints[11].Y + arrowData.shadowSize, arrowPoints[12].X - arrowData.shadowSize, arrowPoints[12].Y + arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[12].X - arrowData.shadowSize, arrowPoints[12].Y + arrowData.shadowSize, arrowPoints[13].X - arrowData.shadowSize, arrowPoints[13].Y + arrowData.shadowSize);
							break;

						case 5:
							//左上
							pathShadow.AddLine(arrowPoints[0].X - arrowData.shadowSize, arrowPoints[0].Y - arrowData.shadowSize, arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[1].X - arrowData.shadowSize, arrowPoints[1].Y - arrowData.shadowSize, arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[2].X - arrowData.shadowSize, arrowPoints[2].Y - arrowData.shadowSize, arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[3].X - arrowData.shadowSize, arrowPoints[3].Y - arrowData.shadowSize, arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[4].X - arrowData.shadowSize, arrowPoints[4].Y - arrowData.shadowSize, arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[5].X - arrowData.shadowSize, arrowPoints[5].Y - arrowData.shadowSize, arrowPoints[6].X - arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[6].X - arrowData.shadowSize, arrowPoints[6].Y - arrowData.shadowSize, arrowPoints[7].X - arrowData.shadowSize, arrowPoints[7].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[7].X - arrowData.shadowSize, arrowPoints[7].Y - arrowData.shadowSize, arrowPoints[8].X - arrowData.shadowSize, arrowPoints[8].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[8].X - arrowData.shadowSize, arrowPoints[8].Y - arrowData.shadowSize, arrowPoints[9].X - arrowData.shadowSize, arrowPoints[9].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[9].X - arrowData.shadowSize, arrowPoints[9].Y - arrowData.shadowSize, arrowPoints[10].X - arrowData.shadowSize, arrowPoints[10].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[10].X - arrowData.shadowSize, arrowPoints[10].Y - arrowData.shadowSize, arrowPoints[11].X - arrowData.shadowSize, arrowPoints[11].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[11].X - arrowData.shadowSize, arrowPoints[11].Y - arrowData.shadowSize, arrowPoints[12].X - arrowData.shadowSize, arrowPoints[12].Y - arrowData.shadowSize);
							pathShadow.AddLine(arrowPoints[12].X - arrowData.shadowSize, arrowPoints[12].Y - arrowData.shadowSize, arrowPoints[13].X - arrowData.shadowSize, arrowPoints[13].Y - arrowData.shadowSize);
							break;
					}

					pathShadow.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					pathShadow.CloseFigure();

					// Filled before the body, so the body covers the part of the shadow it
					// overlaps.
					gD.FillPath(myShadowBrush, pathShadow);

				}
				#endregion


				// Image向けにも矢印を描く
				if (arrowData.paintEnabled || arrowData.paint2Enabled)
				{
					// Colour one, under the pattern, the gradient and the half fill.
					gD.FillPath(myBrush, path);
				}

				// そして、画像を着色

				// パターン塗りのブラシを作り、適応
				if (arrowData.patternEnabled)
				{
					TextureBrush pattBrush = new TextureBrush(textureImgBox.Image, System.Drawing.Drawing2D.WrapMode.Tile);

					pattBrush.Transform = new System.Drawing.Drawing2D.Matrix(arrowData.pattSize, 0.0f, 0.0f, arrowData.pattSize, 0.0f, 0.0f);
					pattBrush.RotateTransform(arrowData.pattRotate);
					// Clipped to the two-headed path.
					gD.FillPath(pattBrush, path);
				}


				// グラデーション着色用のブラシを作り、適応
				if (arrowData.gradetionEnabled == true)
				{
					Color gradeColor1 = Color.FromArgb(arrowData.gradetionColor1Panel_R, arrowData.gradetionColor1Panel_G, arrowData.gradetionColor1Panel_B);
					Color gradeColor2 = Color.FromArgb(arrowData.gradetionColor2Panel_R, arrowData.gradetionColor2Panel_G, arrowData.gradetionColor2Panel_B);
					System.Drawing.Drawing2D.LinearGradientMode gradeDirection = GradeModeFromNumber(arrowData.gradetionDirection);

					// The gradient covers both heads and the shaft, which is why width is doubled
					// here.
					SizeF gradeSize = new SizeF(arrowData.width * 2.0f + arrowData.shaftWidth, arrowData.height);
					RectangleF gradeRect = new RectangleF(arrowData.LU.X, arrowData.LU.Y - (arrowData.height / 2.0f), gradeSize.Width, gradeSize.Height);
					System.Drawing.Drawing2D.LinearGradientBrush gradeBrush = new System.Drawing.Drawing2D.LinearGradientBrush(gradeRect, gradeColor1, gradeColor2, gradeDirection);

					// The gradient box here is twice width plus shaftWidth wide, so it spans from
					// the left tip to the right tip when it starts at the left tip.
					gD.FillPath(gradeBrush, path);
				}



				// 半分のみ塗りつぶし用のポリゴンを作り、塗る
				if (arrowData.paint2Enabled == true)
				{
					// Opaque colour two for the lower half.
					Color myColor2 = Color.FromArgb(arrowData.color2Panel_R, arrowData.color2Panel_G, arrowData.color2Panel_B);
					Brush myBrush2 = new SolidBrush(myColor2);

					System.Drawing.Drawing2D.GraphicsPath path2 = new System.Drawing.Drawing2D.GraphicsPath();

					// Points 0 to 7 run from tip to tip along the lower side, so this fills the
					// lower half of the whole shape.
					path2.AddLine(arrowPoints[0], arrowPoints[1]);
					path2.AddLine(arrowPoints[1], arrowPoints[2]);
					path2.AddLine(arrowPoints[2], arrowPoints[3]);
					path2.AddLine(arrowPoints[3], arrowPoints[4]);
					path2.AddLine(arrowPoints[4], arrowPoints[5]);
					path2.AddLine(arrowPoints[5], arrowPoints[6]);
					path2.AddLine(arrowPoints[6], arrowPoints[7]);

					path2.FillMode = System.Drawing.Drawing2D.FillMode.Alternate;
					path2.CloseFigure();

					// Painted last for type 4.
					gD.FillPath(myBrush2, path2);
				}
				#endregion 両脇矢印
			}

			// The preview shares the same bitmap object and does not receive a copy, so later
			// drawing on it shows in both boxes.
			viewPictureBox.Image = arrowDrawPicture.Image;
			// On the first call there is no old image, hence the null check; otherwise the old
			// bitmap is released only now that neither box refers to it.
			if (oldImage != null) oldImage.Dispose();

			// Only the path held last is disposed here. Brushes, pens and earlier paths are not.
			path.Dispose();
			// gD is released last; the bitmap it drew on stays alive in both picture boxes.
			gD.Dispose();
		}
		#endregion
	}
}
