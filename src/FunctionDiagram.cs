/*
 * Renders one block of recorded samples into an in-memory 24-bit bitmap. The constructor picks a
 * world range from the sample count (960, 300, 768 or 384) and maps it onto the pixel size with a
 * Y-flipping matrix. It then fills the image white, draws a grid and one trace per channel chosen
 * by tipo and the flags, and disposes its Graphics; after that ChartBitmap hands out the finished
 * image. Analog traces read a two-byte field from each fixed-size record of dados_grafico, scale
 * it through redimensiona_ponto_corrente or redimensiona_ponto_tensao and the divisor maximo_i or
 * maximo_v, and place it in one of eight row bands. Binary traces test one masked bit per record
 * and draw a square wave in one of 31 rows. The drawing methods read fields the constructor sets
 * (ranges, pen sizes, maximo_i, maximo_v, qty_bytes_ponto) and share the counter numero_leitura,
 * so the order of statements inside the constructor matters.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections;
using System.Windows.Forms.DataVisualization.Charting;
using System.Timers;
 namespace Microsoft.Samples.SerialTest
        {
            /// <summary>
            /// Holds both the drawing state and the finished bitmap. A chart is produced by one
            /// constructor call, because the Graphics used by every private draw method is disposed
            /// at the end of that call.
            /// </summary>
            public class FunctionDiagram
            {
		/// <summary>
		/// Sample count that selects the full-width analog mode. It is also the divisor in the x
		/// step of every analog trace, so each sample advances 9.6 / 960 = 0.01 world units
		/// whatever the actual count is.
		/// </summary>
		public	const	long	    QUANTIDADE_PONTOS_PC	=	960 ;            
		/// <summary>
		/// Sample count that selects the RMS mode; at the shared 0.01 step its 300 samples span x =
		/// 0 to about 3.0.
		/// </summary>
		public	const	long	    QTY_PONTOS_RMS	        =	300 ;            
		/// <summary>
		/// Record stride of the RMS buffer: the fields of sample n start at n * 18. A 300-sample
		/// buffer therefore needs at least 5400 bytes for the highest field, offset 16 plus its
		/// second byte, read by the cosfi traces.
		/// </summary>
		public	const	long	    QTY_BYTES_PONTO_RMS	    =	18;            
		/// <summary>
		/// Sample count that selects the oscillography mode. Its traces start at x = 1, so 768
		/// samples at 0.01 end at x = 8.68, the same end point the oscillography and binary grids
		/// use.
		/// </summary>
		public	const	long	    QUANTIDADE_PONTOS_OSC	=	768 ;            
		/// <summary>
		/// Sample count that selects the event mode. Binary traces use a 0.02 step here, so 384
		/// samples also span x = 1 to 8.68.
		/// </summary>
		public	const	long	    QUANTIDADE_PONTOS_EVE	=	384 ;
		/// <summary>
		/// Record stride the analog traces use when the count is 768, and the value qty_bytes_ponto
		/// takes for binary plots in that mode.
		/// </summary>
		public	const	long	    QTY_BYTES_PONTO_OSCI_FINAL   =	40;
		/// <summary>
		/// Record stride equal to the value qty_bytes_ponto gets for the 384-sample mode.
		/// </summary>
		public	const	long	    QTY_BYTES_PONTO_EVENTOS_FINAL    =	64;
        /// <summary>
        /// Passed to DrawFunction_binarias in the byte_position slot, so it is a byte offset inside
        /// each record.
        /// </summary>
        public  const   int         INICIO_BINARIAS         =   22;
        /// <summary>
        /// Passed to DrawFunction_binarias in the bit_position slot, so there it acts as the mask
        /// 0x10.
        /// </summary>
        public  const   int         BINARIAS_POR_PONTO      =   16;
		
	        /// <summary>
	        /// Record stride handed to every DrawFunction_binarias call. It is 40 for 768 samples
	        /// with tipo A to D and 64 for 384 samples. In every other case it stays 0, because the
	        /// constructor assigns it only in those two branches.
	        /// </summary>
	        public	int     qty_bytes_ponto = 0	;

        /// <summary>
        /// Target image, created in the constructor and returned by ChartBitmap. The caller gets a
        /// reference to this same instance.
        /// </summary>
        Bitmap mBitmap;
        int mWidthPixels;
        int mHeightPixels;
        /// <summary>
        /// World-coordinate bounds of the drawing area. The grid methods and DrawString read these,
        /// while the trace methods read the equal mXMin/mXMax pair.
        /// </summary>
        float mMinX, mMaxX, mMinY, mMaxY;
        /// <summary>
        /// Sample cursor shared by all trace methods. Each method resets it to 0 on entry and uses
        /// it both as the loop limit and to compute byte indices, so its value between calls
        /// carries no meaning.
        /// </summary>
        int numero_leitura;

        Graphics mGraphics;
        /// <summary>
        /// World-to-pixel matrix built once in the constructor and installed on mGraphics. Every
        /// coordinate passed to a drawing call is therefore in world units.
        /// </summary>
        Matrix mTransform;
        FontFamily mFontFamily = new System.Drawing.FontFamily ("Arial");
        FontFamily mFontFamilyEve = new System.Drawing.FontFamily ("Arial");
        /// <summary>
        /// Style held as an int, the form GraphicsPath.AddString takes in DrawString.
        /// </summary>
        int mFontStyle = Convert.ToInt16 (FontStyle.Regular);
        System.Drawing.StringFormat mStringFormat = StringFormat.GenericDefault;
        /// <summary>
        /// Final divisors for a scaled current or voltage sample. The constructor sets them per
        /// mode, and in some tipo branches it overwrites them with 1.1 between trace calls.
        /// </summary>
        float maximo_i,maximo_v;
        /// <summary>
        /// Pen widths in world units, one thousandth of the Y span and of the X span. The matrix
        /// scales pens too, so the width in pixels follows the image size.
        /// </summary>
        float mXAxisPensize;
        float mYAxisPensize;
        float mFunctionPenSize;
        /// <summary>
        /// Hold the same values as mMinX..mMaxY; the trace methods take their x start and step from
        /// these.
        /// </summary>
        float mXMin, mXMax;
        float mYMin, mYMax;
        /// <summary>
        /// Does all the work: sets the ranges for the sample count, creates and clears the bitmap,
        /// installs the transform, draws the grid and the traces for tipo, then disposes the
        /// Graphics. dados_grafico must hold qtde_pontos records of the stride the chosen mode
        /// reads. qtde_pontos is compared for exact equality with 960, 300, 768 and 384, and any
        /// other value matches no range branch, so every range field stays at 0.
        /// </summary>
        public FunctionDiagram (int WidthPixels, int HeightPixels, System.Byte[] dados_grafico, double qtde_pontos, float maior_corrente_float, float maior_tensao_float, float maior_imagem_float, char tipo, bool menor_Vx56, bool enable_49, bool urp6000)
        {
		    // Analog mode uses a world 9.6 units wide and 8 high, so the eight row bands centred
		    // on y = 0.5 to 7.5 each hold one trace. maximo_i 2 and maximo_v 250 become the final
		    // divisors of current and voltage samples.
		    if  (qtde_pontos == QUANTIDADE_PONTOS_PC)	 
			{
				maximo_i = 2;
				maximo_v = 250;
				mXMin = 0;
                mXMax = (float)9.6;
				mYMin = 0;
				mYMax = 8;
				mMinX = mXMin;
				mMaxX = mXMax;
				mMinY = mYMin;
				mMaxY = mYMax;
			}
            // RMS mode uses the same world and divisors as the 960-sample mode.
            if  (qtde_pontos == QTY_PONTOS_RMS)	 
			{
				maximo_i = 2;
				maximo_v = 250;
				mXMin = 0;
				mXMax = (float)9.6;
				mYMin = 0;
				mYMax = 8;
				mMinX = mXMin;
				mMaxX = mXMax;
				mMinY = mYMin;
				mMaxY = mYMax;
			}
			// For 768 samples the letter decides the layout. A to D are binary plots in a world 32
			// units high with 40-byte records. Any other letter gets the 8-row analog world and
			// leaves qty_bytes_ponto at 0, because those traces index with
			// QTY_BYTES_PONTO_OSCI_FINAL directly.
			if  (qtde_pontos == QUANTIDADE_PONTOS_OSC)	
			{
				if ((tipo == 'A') || (tipo == 'B') || (tipo == 'C') || (tipo == 'D'))
				{
					maximo_i = (float)255;
					maximo_v = (float)255;
					mXMin = 0;
					mXMax = (float)9.6;
					mYMin = 0;
					mYMax = (float)32;
					mMinX = mXMin;
					mMaxX = mXMax;
					mMinY = mYMin;
					mMaxY = mYMax;
					qty_bytes_ponto = 40;
				}
				else 
				{
					maximo_i = (float)255;
					maximo_v = (float)255;
					mXMin = 0;
					mXMax = (float)9.6;
					mYMin = 0;
					mYMax = 8;
					mMinX = mXMin;
					mMaxX = mXMax;
					mMinY = mYMin;
					mMaxY = mYMax;
				}
			}
			// Event mode always gets the 32-unit height and 64-byte records, whatever the letter.
			// Analog traces drawn here with tipo N or S still use rows 0.5 to 7.5, so they occupy
			// only the lowest quarter of the image.
			if  (qtde_pontos == QUANTIDADE_PONTOS_EVE)	
			{
				maximo_i = 255;
				maximo_v = 255;
				mXMin = 0;
				mXMax = (float)9.6;
				mYMin = 0;
				mYMax = (float)32;
				mMinX = mXMin;
				mMaxX = mXMax;
				mMinY = mYMin;
				mMaxY = mYMax;
				qty_bytes_ponto = 64;
			}
            mWidthPixels = WidthPixels;
            mHeightPixels = HeightPixels;

            // 24-bit RGB bitmap; the fill below makes every area no trace touches show white.
            mBitmap = new Bitmap(WidthPixels, HeightPixels, PixelFormat.Format24bppRgb);
            mGraphics = Graphics.FromImage(mBitmap);
            // The fill runs before the transform is installed, so its coordinates are pixels and
            // it covers the whole image.
            mGraphics.FillRectangle(new SolidBrush(Color.White), 0, 0, WidthPixels, HeightPixels);

            // Example for the 960-sample world: a Y span of 8 gives 0.008 and an X span of 9.6
            // gives 0.0096.
            mXAxisPensize = (mMaxY - mMinY) / 1000f;
            mYAxisPensize = (mMaxX - mMinX) / 1000f;
            // The trace pen takes the thinner of the two, 0.008 in the example above.
            mFunctionPenSize = Math.Min(mXAxisPensize, mYAxisPensize);

            // The source rectangle starts at the top-left world corner and has a negative height.
            // Matrix therefore maps (mMinX, mMaxY) to pixel (0,0), (mMaxX, mMaxY) to (W,0) and
            // (mMinX, mMinY) to (0,H), flipping Y so larger values appear higher. Example at
            // 960x400 pixels in the 9.6 by 8 world: world point (4.8, 2) lands at pixel (480,
            // 300).
            RectangleF Source = new RectangleF(mMinX, mMaxY, (mMaxX - mMinX), -(mMaxY - mMinY));
            PointF[] Destination = new PointF[3];

            // The three points are the pixel positions of the rectangle's upper-left, upper-right
            // and lower-left corners, from which Matrix derives the affine map.
            Destination[0] = new PointF(0, 0);
            Destination[1] = new PointF(WidthPixels, 0);
            Destination[2] = new PointF(0, HeightPixels);
            mTransform = new Matrix(Source, Destination);
            // Must happen before any drawing method runs, since they all pass world coordinates
            // and rely on this transform.
            mGraphics.Transform = mTransform;

            // 960-sample branches. A letter other than I, C, T, t, U or u draws neither grid nor
            // traces here.
            if  (qtde_pontos == QUANTIDADE_PONTOS_PC)
            {
                // Current view. Rows 7.5 to 3.5 take the 32-byte record fields at offsets 6 to 14,
                // and row 0.5 takes the field at offset 30.
                if (tipo == 'I')
                {
                   // The grid is drawn first so the traces paint over it.
                   XGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mYAxisPensize);
                   YGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
                   DrawFunction_1(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_corrente_float, 6, tipo);
                   DrawFunction_2(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_corrente_float, 8, tipo);
                   DrawFunction_3(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_corrente_float, 10, tipo);
                   // Passing four times the maximum makes this row a quarter as tall: a sample
                   // equal to maior_corrente_float rises 0.125 above the 4.5 baseline instead of
                   // 0.5.
                   DrawFunction_4(System.Drawing.Color.Black, dados_grafico, qtde_pontos, maior_corrente_float * 4, 12);
                   DrawFunction_5(System.Drawing.Color.Gray, dados_grafico, qtde_pontos, maior_corrente_float, 14);
                   // With 0 as the maximum the offset-30 field is left unscaled and only divided
                   // by maximo_v (250): a raw value of 125 plots at 0.5 + 0.5 = 1.0.
                   DrawFunction_8(System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 0, 30);
                }
                // Voltage view fills all eight rows. Offsets 16 to 22 go to rows 7.5 to 4.5, the
                // fields at 24 to 28 become cosfi traces in rows 3.5 to 1.5, and offset 30 goes to
                // row 0.5.
                if (tipo == 'C')
                {
                    XGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mYAxisPensize);
                    YGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
                    DrawFunction_1(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_tensao_float, 16, tipo);
					DrawFunction_2(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_tensao_float, 18, tipo);
					DrawFunction_3(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_tensao_float, 20, tipo);
                    DrawFunction_4(System.Drawing.Color.Gray, dados_grafico, qtde_pontos, maior_tensao_float, 22);
					DrawFunction_8(System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 0, 30);
                    DrawFunction_cosfi_1(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_corrente_float, 24);
                    DrawFunction_cosfi_2(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_corrente_float, 26);
                    DrawFunction_cosfi_3(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_corrente_float, 28);
                }
				// Both letter cases draw the same traces; the lowercase letters also make
				// DrawFunction_1 to 3 add marker spikes.
				if ((tipo == 'T') || (tipo == 't'))
				{
					XGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mYAxisPensize);
					YGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
					DrawFunction_1(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_tensao_float, 16, tipo);
					DrawFunction_2(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_tensao_float, 18, tipo);
					DrawFunction_3(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_tensao_float, 20, tipo);
					DrawFunction_4(System.Drawing.Color.Gray, dados_grafico, qtde_pontos, maior_tensao_float, 22);
					// These assignments sit after the four phase traces and before the optional
					// ones. DrawFunction_1 to 4 therefore still divide by the mode's 2, while
					// DrawFunction_5 to 8 divide by 1.1. Moving these lines would rescale
					// different rows.
					maximo_v= (float)1.1;
					maximo_i=(float)1.1;
					// With enable_49, the fields at offsets 24 to 30 fill rows 3.5 to 0.5, each
					// divided by maior_imagem_float and then by 1.1.
					if(enable_49)
					{	
						DrawFunction_5(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_imagem_float, 24);
						DrawFunction_6(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_imagem_float, 26);
						DrawFunction_7(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_imagem_float, 28);
						DrawFunction_8(System.Drawing.Color.Gray, dados_grafico, qtde_pontos, maior_imagem_float, 30);
					}
				}
				// Same current layout as I; the lowercase letters turn on the marker spikes in the
				// first three rows.
				if ((tipo == 'U') || (tipo == 'u'))
				{
					XGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mYAxisPensize);
					YGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
					DrawFunction_1(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_corrente_float, 6, tipo);
					DrawFunction_2(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_corrente_float, 8, tipo);
					DrawFunction_3(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_corrente_float, 10, tipo);
					DrawFunction_4(System.Drawing.Color.Black, dados_grafico, qtde_pontos, maior_corrente_float * 4, 12);
					DrawFunction_5(System.Drawing.Color.Gray, dados_grafico, qtde_pontos, maior_corrente_float, 14);
					// Set after DrawFunction_5 has drawn, so only the enable_49 traces below
					// divide by 1.1; maximo_i stays at 2 here.
					maximo_v= (float)1.1;
					// These three traces take the fields at offsets 24 to 28 and place them in
					// rows 2.5 to 0.5, because DrawFunction_5 already used row 3.5.
					if(enable_49)
					{
						DrawFunction_6(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_imagem_float, 24);
						DrawFunction_7(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_imagem_float, 26);
						DrawFunction_8(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_imagem_float, 28);
					}
				}
			}
            // RMS records are 18 bytes. The current view draws offsets 0, 2 and 4 in rows 7.5 to
            // 5.5. Any other letter draws offsets 6 to 10 in those rows and the cosfi fields at 12
            // to 16 in rows 3.5 to 1.5, leaving rows 4.5 and 0.5 empty.
            if (qtde_pontos == QTY_PONTOS_RMS)
            {
                if (tipo == 'I')
                {
                    XGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mYAxisPensize);
                    YGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
                    DrawFunction_1_RMS(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_corrente_float, 0);
                    DrawFunction_2_RMS(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_corrente_float, 2);
                    DrawFunction_3_RMS(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_corrente_float, 4);
                }
                else
                {
                    XGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mYAxisPensize);
                    YGrid_perfil(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
                    DrawFunction_1_RMS(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_tensao_float, 6);
                    DrawFunction_2_RMS(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_tensao_float, 8);
                    DrawFunction_3_RMS(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_tensao_float, 10);
                    DrawFunction_cosfi_1_RMS(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_corrente_float, 12);
                    DrawFunction_cosfi_2_RMS(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_corrente_float, 14);
                    DrawFunction_cosfi_3_RMS(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_corrente_float, 16);
                }
            }
			// Branches shared by the 768- and 384-sample modes. Here tipo C means a binary plot,
			// unlike in the 960-sample mode.
			if	((qtde_pontos == QUANTIDADE_PONTOS_OSC) || (qtde_pontos == QUANTIDADE_PONTOS_EVE))
            {
                // Each DrawFunction_binarias call draws one on/off channel. The first number is
                // its row (the trace lies between y and y + 0.4), the second the bit mask and the
                // third the byte offset inside the record. Rows are listed from 31 downward.
                if (tipo == 'A')
                {
                    // urp6000 switches between two channel maps. They differ in which rows are
                    // used and which byte and mask feed each row; a row absent from the active map
                    // stays blank.
                    if (urp6000)
                    {
                        // Binary views draw only the horizontal row separators, with no vertical
                        // grid.
                        YGrid_binarias(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
						// Example: row 31 shows bit 0x40 of byte 22 of each record. When that byte
						// is 0x41 the channel is drawn high, at 31.4.
						DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 31, 64, INICIO_BINARIAS,qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 30, BINARIAS_POR_PONTO,INICIO_BINARIAS, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 29, 32, INICIO_BINARIAS, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 28, 1, INICIO_BINARIAS, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 27, 64, 35, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 26, 4, 25, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 25, 4, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 24, 64, 24, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 23, 64, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 22, 4, 24, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 21, 128, 35, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 20, 8, 25, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 19, 8, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 18, 128, 24, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 17, 128, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 16, 8, 24, qty_bytes_ponto);
						// BINARIAS_POR_PONTO here is the mask 0x10 applied to byte 36.
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 15, BINARIAS_POR_PONTO, 36, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 14, BINARIAS_POR_PONTO, 25, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 13, BINARIAS_POR_PONTO, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 12, 1, 25, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 11, 1, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 10, BINARIAS_POR_PONTO, 24, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 9, 32, 36, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 8, 32, 25, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 7, 32, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 6, 2, 25, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 5, 2, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 4, 32, 24, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 3, 128, 39, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 2, 32, 29, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 1, BINARIAS_POR_PONTO, 29, qty_bytes_ponto);
                    }
                    else
                    {
                        YGrid_binarias(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
						DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 31, 64, INICIO_BINARIAS, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 29, 32, INICIO_BINARIAS, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 28, 1, INICIO_BINARIAS, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 26, 2, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 25, 4, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 24, 64, 24, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 23, 64, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 22, 4, 24, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 19, 8, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 18, 128, 24, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 17, 128, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 16, 8, 24, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 13, BINARIAS_POR_PONTO, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 12, 1, 25, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 11, 1, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 10, BINARIAS_POR_PONTO, 24, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 7, 32, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 6, 2, 25, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 5, 2, 31, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 4, 32, 24, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 3, 128, 39, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 2, 32, 29, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 1, BINARIAS_POR_PONTO, 29, qty_bytes_ponto);
                    }
                }
                // Tipo B also has two maps chosen by urp6000, and within each map menor_Vx56 and
                // the event mode add or drop rows.
                if (tipo == 'B')
                {
                    if (urp6000)
                    {
                        YGrid_binarias(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
						DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 31, 64, INICIO_BINARIAS, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 30, 64, 23, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 29, 1, 23, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Black, dados_grafico, qtde_pontos, 26, 2, INICIO_BINARIAS, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 25, 8, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 24, 128, 34, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 23, 64, 29, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 22, 4, 28, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 21, 128, 29, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 20, 8, 28, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 19, 1, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 18, BINARIAS_POR_PONTO, 28, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Black, dados_grafico, qtde_pontos, 17, BINARIAS_POR_PONTO, 37, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Black, dados_grafico, qtde_pontos, 16, 8, 29, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 15, 128, 23, qty_bytes_ponto);
                        // When menor_Vx56 is true, rows 14 and 13 stay empty. These rows read
                        // bytes 38 and 39, the last two of a 40-byte record.
                        if (menor_Vx56 == false )
                        {
                            DrawFunction_binarias(System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 14,BINARIAS_POR_PONTO,38, qty_bytes_ponto );
                            DrawFunction_binarias(System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 13,BINARIAS_POR_PONTO, 39, qty_bytes_ponto );
                        }
                        DrawFunction_binarias(System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 12, 4, 30,qty_bytes_ponto );
                        DrawFunction_binarias(System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 11,BINARIAS_POR_PONTO, 35, qty_bytes_ponto );
                        DrawFunction_binarias(System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 10, 32, 35,qty_bytes_ponto );
                        DrawFunction_binarias(System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 9, 2, 24,qty_bytes_ponto );
                        // Offsets 40 and 41 lie beyond a 40-byte record, and these rows are drawn
                        // only in the 64-byte event mode.
                        if (qtde_pontos == QUANTIDADE_PONTOS_EVE)
						{
							DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 8, 4, 40, qty_bytes_ponto);
							DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 7, 8, 40, qty_bytes_ponto);
							DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 6, 8, 41, qty_bytes_ponto);
							DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 5, 4, 41, qty_bytes_ponto);
						}
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 4, BINARIAS_POR_PONTO, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 3, 32, 30, qty_bytes_ponto);
						// Row 2 reads byte 45, which exists only inside a 64-byte event record.
						if (qtde_pontos == QUANTIDADE_PONTOS_EVE) DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 2, 2, 45, qty_bytes_ponto);
                    }
                    else
                    {
                        YGrid_binarias(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
						DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 31, 64, INICIO_BINARIAS, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 29, 1, 23, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 28, BINARIAS_POR_PONTO, INICIO_BINARIAS, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Black, dados_grafico, qtde_pontos, 26, 2, INICIO_BINARIAS, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 25, 128, 34, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 24, 8, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 23, 4, 28, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 22, 64, 29, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 21, 8, 28, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 20, 128, 29, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 19, BINARIAS_POR_PONTO, 28, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 18, 1, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Black, dados_grafico, qtde_pontos, 17, BINARIAS_POR_PONTO, 37, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Black, dados_grafico, qtde_pontos, 16, 8, 29, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 15, 128, 23, qty_bytes_ponto);
						// The empty true branch means rows 14 and 13 are drawn only when
						// menor_Vx56 is false, as in the urp6000 map but with different bytes and
						// masks.
						if (menor_Vx56 == true)
						{
						}
						else
						{
							DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 14, 4, 25, qty_bytes_ponto);
							DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 13, 8, 25, qty_bytes_ponto);
						}
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 12, 4, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 11, BINARIAS_POR_PONTO, 35, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 10, 32, 35, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 9, 2, 24, qty_bytes_ponto);
						if (qtde_pontos == QUANTIDADE_PONTOS_EVE)
						{
							DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 8, 4, 40, qty_bytes_ponto);
							DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 7, 8, 40, qty_bytes_ponto);
							DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 6, 8, 41, qty_bytes_ponto);
							DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 5, 4, 41, qty_bytes_ponto);
						}
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 4, BINARIAS_POR_PONTO, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 3, 32, 30, qty_bytes_ponto);
						DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 2, 1, 27, qty_bytes_ponto);
                    }
                }

                // Tipo C has a single map; urp6000 only adds row 12.
                if (tipo == 'C')
                {
                    YGrid_binarias(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
					DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 31, 64,INICIO_BINARIAS, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 30, 2, 23, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 29, 4,INICIO_BINARIAS, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 28, 32, 38, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 27, 1, 29, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 26, 32, 37, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 25, 32, 28, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 24, 64, 38, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 23, 2, 29, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 22, 64, 37, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 21, 64, 28, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 20, 128, 38, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 19, 4, 29, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 18, 128, 37, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 17, 128, 28, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 16, 128, 36, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 15, 1, 28, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 14, 64, 36, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 13, 128, 27, qty_bytes_ponto);
                    if(urp6000) DrawFunction_binarias(System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 12, 2, 30, qty_bytes_ponto );
                    DrawFunction_binarias(System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 11, 32, 39, qty_bytes_ponto );
                   DrawFunction_binarias(System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 10, 64, 25, qty_bytes_ponto );
                   DrawFunction_binarias(System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 9, 128, 25, qty_bytes_ponto );
				   DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 8, 64, 39, qty_bytes_ponto);
				   DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 7, 1, 26, qty_bytes_ponto);
				   DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 6, 32, 23, qty_bytes_ponto);
				   DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 5, 2, 28, qty_bytes_ponto);
                }
                // Tipo D uses one map in both modes except row 1. Row 1 reads byte 40, so it is
                // drawn only for 64-byte event records.
                if (tipo == 'D')
                {
                    YGrid_binarias(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
                     DrawFunction_binarias(System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 31, 64,INICIO_BINARIAS, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 30, 4, 23, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 29, 8, 23, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 28, 8,INICIO_BINARIAS, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Green, dados_grafico, qtde_pontos, 27, BINARIAS_POR_PONTO, 34, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Green, dados_grafico, qtde_pontos, 26, BINARIAS_POR_PONTO, 26, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Green, dados_grafico, qtde_pontos, 25, 32, 32, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Green, dados_grafico, qtde_pontos, 24, 2, 26, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Green, dados_grafico, qtde_pontos, 23, 32, 33, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Green, dados_grafico, qtde_pontos, 22, BINARIAS_POR_PONTO, 27, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Green, dados_grafico, qtde_pontos, 21, 64, 31, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Green, dados_grafico, qtde_pontos, 20, 2, 27, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 19, 32, 34, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 18, 32, 26, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 17, 64, 32, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 16, 4, 26, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 15, 64, 33, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 14, 32, 27, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 13, 128, 31, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 12, 4, 27, qty_bytes_ponto );
                     DrawFunction_binarias(System.Drawing.Color.Red, dados_grafico, qtde_pontos, 11, 64, 34, qty_bytes_ponto );
					 DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 10, 64, 26, qty_bytes_ponto);
					 DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 9, 128, 32, qty_bytes_ponto);
					 DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 8, 8, 26, qty_bytes_ponto);
					 DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 7, 128, 33, qty_bytes_ponto);
					 DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 6, 64, 27, qty_bytes_ponto);
					 DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 5, BINARIAS_POR_PONTO, 32, qty_bytes_ponto);
					 DrawFunction_binarias (System.Drawing.Color.Red, dados_grafico, qtde_pontos, 4, 8, 27, qty_bytes_ponto);
					 DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 3, BINARIAS_POR_PONTO, 33, qty_bytes_ponto);
					 DrawFunction_binarias (System.Drawing.Color.Gray, dados_grafico, qtde_pontos, 2, 128, 26, qty_bytes_ponto);
					 if (qtde_pontos == QUANTIDADE_PONTOS_EVE) DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 1, 2,40, qty_bytes_ponto);
                }
                // Tipo E draws twelve rows, 31 down to 20. Row 31 reads byte 22; all the others
                // read bytes 40 to 45.
                if (tipo == 'E')
                {
                    YGrid_binarias(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
					DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 31, 64,INICIO_BINARIAS, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 30, 1, 44, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 29, 64, 43, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Orange, dados_grafico, qtde_pontos, 28, 128, 43, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 27, 128, 40, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Green, dados_grafico, qtde_pontos, 26, 1, 41, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 25, 4, 43, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 24, 8, 43, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 23, BINARIAS_POR_PONTO, 43, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Fuchsia, dados_grafico, qtde_pontos, 22, 32, 43, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 21, 1, 45, qty_bytes_ponto);
					DrawFunction_binarias (System.Drawing.Color.Blue, dados_grafico, qtde_pontos, 20, 128, 45, qty_bytes_ponto);
                }
                // Tipo N draws eight analog traces in rows 7.5 to 0.5: four current fields at
                // offsets 6 to 12 and four voltage fields at 14 to 20.
                if (tipo == 'N')
                {
                    // Oscillography grid, with row lines from x = 1 to 8.68 where 768-sample
                    // traces run.
                    YGrid_oscilo(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
                    DrawFunction_1(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_corrente_float, 6, tipo);
                    DrawFunction_2(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_corrente_float, 8, tipo);
                    DrawFunction_3(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_corrente_float, 10, tipo);
                    DrawFunction_4(System.Drawing.Color.Black, dados_grafico, qtde_pontos, maior_corrente_float, 12);
                    DrawFunction_5(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_tensao_float, 14);
                    DrawFunction_6(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_tensao_float, 16);
                    DrawFunction_7(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_tensao_float, 18);
                    DrawFunction_8(System.Drawing.Color.Black, dados_grafico, qtde_pontos, maior_tensao_float, 20);
                }
                else if (tipo == 'S')
                {
                    // Same layout as N, with different gains for the first three rows.
                    YGrid_oscilo(System.Drawing.Color.Gray, System.Drawing.Color.Black, System.Drawing.Color.Black, mXAxisPensize);
                    // Halving the maximum doubles the gain of the three phase currents. In the
                    // 768-sample mode with maior_corrente_float 100, raw 25 becomes 25 * 128 / 50
                    // = 64 before the 255 divisor, instead of 32.
                    DrawFunction_1(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_corrente_float / 2, 6, tipo);
                    DrawFunction_2(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_corrente_float / 2, 8, tipo);
                    DrawFunction_3(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_corrente_float / 2, 10, tipo);
                    // The fourth current row keeps the full maximum.
                    DrawFunction_4(System.Drawing.Color.Black, dados_grafico, qtde_pontos, maior_corrente_float, 12);
                    DrawFunction_5(System.Drawing.Color.Green, dados_grafico, qtde_pontos, maior_tensao_float, 14);
                    DrawFunction_6(System.Drawing.Color.Blue, dados_grafico, qtde_pontos, maior_tensao_float, 16);
                    DrawFunction_7(System.Drawing.Color.Red, dados_grafico, qtde_pontos, maior_tensao_float, 18);
                    DrawFunction_8(System.Drawing.Color.Black, dados_grafico, qtde_pontos, maior_tensao_float, 20);
                }
			}
            // Disposing here ends all drawing: no method of this class can draw after
            // construction. mBitmap stays valid and is what ChartBitmap returns.
            mGraphics.Dispose();
        }
        /// <summary>
        /// Returns the same Bitmap object on every call. This class holds no code that disposes it.
        /// </summary>
        public Bitmap ChartBitmap
        {
            get
            {
                return (mBitmap);
            }
        }

        /// <summary>
        /// Draws the analog trace centred on y = 7.5. A sample is two bytes at byte_index: the byte
        /// at +1 is the integer part and the byte at byte_index the fraction in 256ths, so bytes
        /// 0x80 then 0x02 give 2.5. The value is scaled by redimensiona_ponto_corrente, divided by
        /// maximo_i and added to 7.5. Each point is linked to the previous one, so the whole trace
        /// becomes one path drawn with one call.
        /// </summary>
        private void DrawFunction_1(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_index, char tipo)
        {
            // Reset because numero_leitura is shared with every other trace method.
            numero_leitura = 0;
            float Y;
            Y = dados_grafico[byte_index + 1] + dados_grafico[byte_index] / 256.0f;
            Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
            // The starting point uses sample 0 and the loop's first pass reads sample 0 again, so
            // the path begins with a zero-length segment.
            Y =7.5f+ Y / maximo_i;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0;
            // Oscillography traces start one unit in, at x = 1, to line up with YGrid_oscilo and
            // the binary grid. Other modes start at the left edge.
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
                P0 = new PointF(mXMin + 1, Y); 
            else 
                P0 = new PointF(mXMin, Y); 
            PointF P1,P_linha;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
            {
                // The step divides by 960 whatever qtde_pontos is, so 768 samples end at x = 8.68.
                // x accumulates in float, and the loop ends on the counter rather than on x.
                for (float x = mXMin + 1; numero_leitura < qtde_pontos; x += ((1) * ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC)))
                {
                        // Records are 40 bytes apart here: sample 10 with byte_index 6 reads bytes
                        // 406 and 407.
                        Y = dados_grafico[numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_index + 1] + dados_grafico[numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_index] / 256.0f;
                        Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
                        // With maior_valor 128 and maximo_i 255, a full-scale sample of ±128 moves
                        // the trace about ±0.5, which is half the height of a row band.
                        Y = 7.5f+ Y / maximo_i;
				          P1 = new PointF(x, Y);
						  // AddLine continues the current figure, so the segments form a single
						  // polyline.
						  gp.AddLine(P0,P1);
                        P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            else
            {
                // The 960- and 384-sample calls come here and read 32-byte records regardless of
                // qtde_pontos. With 960 samples the last read is byte 959 * 32 + byte_index + 1.
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					// A 32-byte stride means sample 2 with byte_index 6 reads bytes 70 and 71.
					Y = dados_grafico [numero_leitura * 32 + byte_index + 1] + dados_grafico [numero_leitura * 32 + byte_index] / 256.0f;
					// Two 0xFF bytes give 255 + 255/256, which this float literal equals exactly.
					// Such a sample becomes 0 and is drawn on the row baseline.
					if (Y== 255.9961f) Y = 0;
                        Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
                        Y = 7.5f+ Y / maximo_i;
                        P1 = new PointF(x, Y);
						gp.AddLine(P0,P1);
						// For tipo t and u, each odd sample whose byte 30 has bit 0 set gets a
						// vertical spike from the trace point to the 7.5 baseline.
						if ((tipo == 't') || (tipo =='u'))
						{
							if((numero_leitura & 1) == 1)
							{
								if((dados_grafico[numero_leitura * 32 + 30] & 1) == 1)
								{
									P_linha = new PointF(x, 7.5f);
									// The next AddLine starts at P1 again, and GraphicsPath joins
									// the open figure to that start point. The spike is therefore
									// drawn to the baseline and back before the trace continues.
									gp.AddLine(P1,P_linha);
								}
							}
						}
                        P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            // One DrawPath per trace, made only after the loop has built the whole path.
            mGraphics.DrawPath(p, gp);

        }

        /// <summary>
        /// Second analog row, baseline 6.5. Decoding, stepping and the byte-30 marker rule match
        /// DrawFunction_1, so its spikes fall on the same samples as the first row's.
        /// </summary>
        private void DrawFunction_2(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_iacd, char tipo)
        {
            numero_leitura = 0;
            float Y;
			Y = dados_grafico [byte_iacd + 1] + dados_grafico [byte_iacd] / 256.0f;
			Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
			Y =6.5f+ Y / maximo_i;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
                P0 = new PointF(mXMin + 1, Y); 
            else 
                P0 = new PointF(mXMin, Y);
            PointF P1,P_linha;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
            {
                for (float x = mXMin + 1; numero_leitura < qtde_pontos; x += ((1) * ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC)))
                {
					Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_iacd + 1] + dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_iacd] / 256.0f;
                    Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
                    // Example in the 768-sample mode with maior_valor 64: raw 10 becomes 10 * 2 =
                    // 20, then 6.5 + 20 / 255 ≈ 6.58.
                    Y =6.5f+ Y / maximo_i;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            else
            {		
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * 32 + byte_iacd + 1] + dados_grafico [numero_leitura * 32 + byte_iacd] / 256.0f;
					if (Y == 255.9961f) Y = 0;
                    Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
                    Y =6.5f+ Y / maximo_i;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
					// The marker test reads byte 30 of the current 32-byte record, the same byte
					// the offset-30 trace plots.
					if ((tipo == 't') || (tipo =='u'))
					{
						if((numero_leitura & 1) == 1)
						{
								if((dados_grafico[numero_leitura * 32 + 30] & 1) == 1)
								{
									P_linha = new PointF(x, 6.5f);
									gp.AddLine(P1,P_linha);
								}
						}
					}
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            mGraphics.DrawPath(p, gp);
        }
        /// <summary>
        /// Third analog row, baseline 5.5; otherwise the same as DrawFunction_1, including the 255
        /// + 255/256 check and the spikes for t and u.
        /// </summary>
        private void DrawFunction_3(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_ibcd, char tipo)
        {
            numero_leitura = 0;
            float Y;
			Y = dados_grafico [byte_ibcd + 1] + dados_grafico [byte_ibcd] / 256.0f;
			Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
			Y =5.5f+ Y / maximo_i;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
                P0 = new PointF(mXMin + 1, Y);
            else 
                P0 = new PointF(mXMin, Y);
            PointF P1,P_linha;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
            {
                for (float x = mXMin + 1; numero_leitura < qtde_pontos; x += ((1) * ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC)))
                {
					Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_ibcd + 1] + dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_ibcd] / 256.0f;
                    Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
                    Y =5.5f+ Y / maximo_i;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            else
            {		
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * 32 + byte_ibcd + 1] + dados_grafico [numero_leitura * 32 + byte_ibcd] / 256.0f;
					if (Y == 255.9961f) Y = 0;
                    Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
                    Y =5.5f+ Y / maximo_i;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
					if ((tipo == 't') || (tipo =='u'))
					{
						if((numero_leitura & 1) == 1)
						{
								if((dados_grafico[numero_leitura * 32 + 30] & 1) == 1)
								{
									P_linha = new PointF(x, 5.5f);
									gp.AddLine(P1,P_linha);
								}
						}
					}
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            mGraphics.DrawPath(p, gp);
        }
        /// <summary>
        /// Fourth analog row, baseline 4.5, with no marker spikes. The 960-sample current views
        /// flatten it by passing four times maior_corrente_float.
        /// </summary>
        private void DrawFunction_4(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_IT)
        {
            numero_leitura = 0;
            float Y;
			Y = dados_grafico [byte_IT + 1] + dados_grafico [byte_IT] / 256.0f;
			Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
			// Example with maximo_i 2 and maior_valor 40: a sample of 10.0 becomes 10 / 40 = 0.25,
			// then 4.5 + 0.125 = 4.625.
			Y =4.5f+ Y / maximo_i;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
                P0 = new PointF(mXMin + 1, Y);
            else 
                P0 = new PointF(mXMin, Y);
            PointF P1;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
            {
                for (float x = mXMin + 1; numero_leitura < qtde_pontos; x += ((1) * ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC)))
                {
					Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_IT + 1] + dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_IT] / 256.0f;
                    Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
                    Y =4.5f+ Y / maximo_i;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            else
            {
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * 32 + byte_IT + 1] + dados_grafico [numero_leitura * 32 + byte_IT] / 256.0f;
					if (Y == 255.9961f) Y = 0;
                    Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
                    Y =4.5f+ Y / maximo_i;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            mGraphics.DrawPath(p, gp);
        }
        /// <summary>
        /// Fifth analog row, baseline 3.5, scaled with redimensiona_ponto_tensao. The starting
        /// point divides by maximo_v.
        /// </summary>
        private void DrawFunction_5(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_VA)
        {
            numero_leitura = 0;
            float Y;
			Y = dados_grafico [byte_VA + 1] + dados_grafico [byte_VA] / 256.0f;
			Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor);
			Y =3.5f+ Y / maximo_v;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
                P0 = new PointF(mXMin + 1, Y);
            else 
                P0 = new PointF(mXMin, Y);
            PointF P1;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
            {
                for (float x = mXMin + 1; numero_leitura < qtde_pontos; x += ((1) * ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC)))
                {
					        Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_VA + 1] + dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_VA] / 256.0f;
                    Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor);
                    // Oscillography example with maximo_v 255, maior_valor 64 and raw 200: 200 -
                    // 128 = 72, and 72 * 2 - 256 = -112, so Y = 3.5 - 112/255 ≈ 3.06.
                    Y =3.5f+ Y / maximo_v;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            else
            {		
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					        Y = dados_grafico [numero_leitura * 32 + byte_VA + 1] + dados_grafico [numero_leitura * 32 + byte_VA] / 256.0f;
					        if (Y == 255.9961f) Y = 0;
                    Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor);
                    // This branch divides by maximo_i, so the value in maximo_i when this method
                    // is called sets the row's scale in the 960- and 384-sample modes.
                    Y =3.5f+ Y / maximo_i;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            mGraphics.DrawPath(p, gp);
        }
        /// <summary>
        /// Sixth analog row, baseline 2.5, built like DrawFunction_5; here the start point and the
        /// loop both divide by maximo_v.
        /// </summary>
        private void DrawFunction_6(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_VC) 
        {
            numero_leitura = 0;
            float Y;
			Y = dados_grafico [byte_VC + 1] + dados_grafico [byte_VC] / 256.0f;
			Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor); 
			Y =2.5f+ Y / maximo_v;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
                P0 = new PointF(mXMin + 1, Y);
            else 
                P0 = new PointF(mXMin, Y);
            PointF P1;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
            {
                for (float x = mXMin + 1; numero_leitura < qtde_pontos; x += ((1) * ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC)))
                {
					Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_VC + 1] + dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_VC] / 256.0f;
                    Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor);
                    Y =2.5f+ Y / maximo_v;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            else
            {
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * 32 + byte_VC + 1] + dados_grafico [numero_leitura * 32 + byte_VC] / 256.0f;
					if (Y == 255.9961f) Y = 0;
                    Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor); 
                    Y = 2.5f + Y / maximo_v;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            mGraphics.DrawPath(p, gp);
        }
        /// <summary>
        /// Seventh analog row, baseline 1.5; otherwise the same as DrawFunction_6.
        /// </summary>
        private void DrawFunction_7(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_VN) 
        {
            numero_leitura = 0;
            float Y;
			Y = dados_grafico [byte_VN + 1] + dados_grafico [byte_VN] / 256.0f;
			Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor);
			Y =1.5f+ Y / maximo_v;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
                P0 = new PointF(mXMin + 1, Y);
            else 
                P0 = new PointF(mXMin, Y);
            PointF P1;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
            {
                for (float x = mXMin + 1; numero_leitura < qtde_pontos; x += ((1) * ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC)))
                {
					Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_VN + 1] + dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_VN] / 256.0f;
                    Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor);
                    Y =1.5f+ Y / maximo_v;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            else
            {
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					        Y = dados_grafico [numero_leitura * 32 + byte_VN + 1] + dados_grafico [numero_leitura * 32 + byte_VN] / 256.0f;
					        if (Y == 255.9961f) Y = 0;
                    Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor);
                    Y =1.5f+ Y / maximo_v;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            mGraphics.DrawPath(p, gp);
        }
        private void DrawFunction_8(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_VN) 
        {
            numero_leitura = 0;
            float Y;
			Y = dados_grafico [byte_VN + 1] + dados_grafico [byte_VN] / 256.0f;
			Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor);
			Y =0.5f+ Y / maximo_v;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
                P0 = new PointF(mXMin + 1, Y);
            else 
                P0 = new PointF(mXMin, Y);
            PointF P1;
            if (qtde_pontos == QUANTIDADE_PONTOS_OSC)
            {
                for (float x = mXMin + 1; numero_leitura < qtde_pontos; x += ((1) * ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC)))
                {
					Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_VN + 1] + dados_grafico [numero_leitura * QTY_BYTES_PONTO_OSCI_FINAL + byte_VN] / 256.0f;
                    Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor);
                    Y =0.5f+ Y / maximo_v;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            else
            {
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * 32 + byte_VN + 1] + dados_grafico [numero_leitura * 32 + byte_VN] / 256.0f;
						if (Y == 255.9961f) Y = 0;
					// With maior_valor 0 the raw value is only divided by maximo_v. Calling the
					// helper would leave it unchanged anyway, since both helpers skip scaling when
					// the maximum is 0.
					if (maior_valor != 0) 
						Y = redimensiona_ponto_tensao(Y, qtde_pontos, maior_valor);
                    Y =0.5f+ Y / maximo_v;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            }
            mGraphics.DrawPath(p, gp);
        }
		 /// <summary>
		 /// Draws a signed fixed-point value as a trace confined to the band y = 3 to 4. Each
		 /// sample is a 16-bit word in a 32-byte record, with the byte at +1 as the high byte.
		 /// Values above 32767 are two's-complement negatives, so 65536 - Y gives their magnitude,
		 /// and dividing by 256 reads it as 8.8 fixed point.
		 /// </summary>
		 private void DrawFunction_cosfi_1(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_x_y) 
        {
            numero_leitura = 0;
            float Y;
				// numero_leitura is 0 here, so this reads sample 0; the loop reads it again on its
				// first pass.
				Y = dados_grafico [numero_leitura * 32 + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * 32 + byte_x_y];
				if ( Y > 32767)
				{
					Y = 65536 - Y;
					Y /= 256.0f;
					// Magnitudes above 0.999 snap to the band centre 3.5, and smaller negative
					// values sit below it. Example: 0xFF80 is 65408, magnitude 128 / 256 = 0.5,
					// plotted at 3.25.
					if (Y > 0.999) Y = 3.5f;
					else Y = 3 + (Y / 2.0f);
				}
				else
				{
					Y /= 256.0f;
					// Positive values sit above the centre, counting down from 4: 0x0080 gives 0.5
					// and y = 3.75, and 0 plots at the top of the band.
					if (Y > 0.999) Y = 3.5f;
					else Y = 4 - (Y / 2.0f);
				}
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0 = new PointF(mXMin, Y);
            PointF P1;
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * 32 + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * 32 + byte_x_y];
					if ( Y > 32767)
						{
							Y = 65536 - Y;
							Y /= 256.0f;
							if (Y > 0.999) Y = 3.5f;
							else Y = 3 + (Y / 2.0f);
						}
						else
						{
							Y /= 256.0f;
							if (Y > 0.999) Y = 3.5f;
							else Y = 4 - (Y / 2.0f);
						}
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            mGraphics.DrawPath(p, gp);
        }
		/// <summary>
		/// Same decoding as DrawFunction_cosfi_1, mapped into the band 2 to 3 with centre 2.5.
		/// </summary>
		private void DrawFunction_cosfi_2(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_x_y) 
        {
            numero_leitura = 0;
            float Y;
				Y = dados_grafico [numero_leitura * 32 + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * 32 + byte_x_y];
				if ( Y > 32767)
				{
					Y = 65536 - Y;
					Y /= 256.0f;
					if (Y > 0.999) Y = 2.5f;
					else Y = 2 + (Y / 2.0f);
				}
				else
				{
					Y /= 256.0f;
					if (Y > 0.999) Y = 2.5f;
					else Y = 3 - (Y / 2.0f);
				}
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0 = new PointF(mXMin, Y);
            PointF P1;
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * 32 + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * 32 + byte_x_y];
					if ( Y > 32767)
						{
							Y = 65536 - Y;
							Y /= 256.0f;
							if (Y > 0.999) Y = 2.5f;
							else Y = 2 + (Y / 2.0f);
						}
						else
						{
							Y /= 256.0f;
							if (Y > 0.999) Y = 2.5f;
							else Y = 3 - (Y / 2.0f);
						}
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            mGraphics.DrawPath(p, gp);
        }
		/// <summary>
		/// Same decoding, mapped into the band 1 to 2 with centre 1.5.
		/// </summary>
		private void DrawFunction_cosfi_3(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_x_y) 
        {
            numero_leitura = 0;
            float Y;
				Y = dados_grafico [numero_leitura * 32 + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * 32 + byte_x_y];
				if ( Y > 32767)
				{
					Y = 65536 - Y;
					Y /= 256.0f;
					// A magnitude of exactly 1.0 (0x0100 or 0xFF00) is above 0.999 and plots at
					// 1.5.
					if (Y > 0.999) Y = 1.5f;
					else Y = 1 + (Y / 2.0f);
				}
				else
				{
					Y /= 256.0f;
					if (Y > 0.999) Y = 1.5f;
					else Y = 2 - (Y / 2.0f);
				}
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0 = new PointF(mXMin, Y);
            PointF P1;
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * 32 + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * 32 + byte_x_y];
					if ( Y > 32767)
						{
							Y = 65536 - Y;
							Y /= 256.0f;
							if (Y > 0.999) Y = 1.5f;
							else Y = 1 + (Y / 2.0f);
						}
						else
						{	
							Y /= 256.0f;
							if (Y > 0.999) Y = 1.5f;
							else Y = 2 - (Y / 2.0f);
						}
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            mGraphics.DrawPath(p, gp);
        }
        /// <summary>
        /// RMS version of DrawFunction_1: 18-byte records, start at x = 0, no 0xFF check and no
        /// markers. With 300 samples at 0.01 per step the trace covers x = 0 to about 3.0, and the
        /// last bytes read are 299 * 18 + byte_index + 1.
        /// </summary>
        private void DrawFunction_1_RMS(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_index)
        {
            numero_leitura = 0;
            float Y;
            Y = dados_grafico[byte_index + 1] + dados_grafico[byte_index] / 256.0f;
            Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
            // Scaling takes the non-oscillography path of redimensiona_ponto_corrente. A sample
            // equal to maior_valor therefore lands 1 / 2 = 0.5 above the 7.5 baseline, at the top
            // of the row band.
            Y =7.5f+ Y / maximo_i;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0 = new PointF(mXMin, Y);
            PointF P1;
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
                    Y = dados_grafico[numero_leitura * QTY_BYTES_PONTO_RMS + byte_index + 1] + dados_grafico[numero_leitura * QTY_BYTES_PONTO_RMS + byte_index] / 256.0f;
                    Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
                    Y =7.5f+ Y / maximo_i;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            
            mGraphics.DrawPath(p, gp);

        }

        /// <summary>
        /// Second RMS row, at 6.5, with the same stride and scaling.
        /// </summary>
        private void DrawFunction_2_RMS(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_index)
        {
            numero_leitura = 0;
            float Y;
			Y = dados_grafico [byte_index + 1] + dados_grafico [byte_index] / 256.0f;
			Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
			Y =6.5f+ Y / maximo_i;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0 = new PointF(mXMin, Y);
            PointF P1;
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_index + 1] + dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_index] / 256.0f;
                    Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
                    Y =6.5f+ Y / maximo_i;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            
            mGraphics.DrawPath(p, gp);
        }
        /// <summary>
        /// Third RMS row, at 5.5, with the same stride and scaling.
        /// </summary>
        private void DrawFunction_3_RMS(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_index)
        {
            numero_leitura = 0;
            float Y;
			Y = dados_grafico [byte_index + 1] + dados_grafico [byte_index] / 256.0f;
			Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
			Y =5.5f+ Y / maximo_i;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0 = new PointF(mXMin, Y);
            PointF P1;
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_index + 1] + dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_index] / 256.0f;
                    Y = redimensiona_ponto_corrente(Y, qtde_pontos, maior_valor);
                    Y =5.5f+ Y / maximo_i;
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            
            mGraphics.DrawPath(p, gp);
        }
		 /// <summary>
		 /// RMS version of the cosfi trace: the same signed 8.8 decoding from 18-byte records,
		 /// placed in the band 3 to 4 with no clamp at 0.999.
		 /// </summary>
		 private void DrawFunction_cosfi_1_RMS(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_x_y) 
        {
            numero_leitura = 0;
            float Y;
				Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y];
				if ( Y > 32767)
				{
					Y = 65536 - Y;
					Y /= 256.0f;
					// 4 - (1 - m/2) equals 3 + m/2, the same result as the 32-byte version:
					// magnitude 0.5 plots at 3.25 and 1.0 at 3.5.
					Y = 4 - (1 - (Y / 2.0f));
				}
				else
				{
					Y /= 256.0f;
					// Without a clamp, positive values above 1 fall below the band centre: 0x0300
					// (3.0) plots at 2.5.
					Y = 4 - (Y / 2.0f);
				}
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0 = new PointF(mXMin, Y);
            PointF P1;
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y];
					if ( Y > 32767)
						{
							Y = 65536 - Y;
							Y /= 256.0f;
							Y = 4 - (1 - (Y / 2.0f));
						}
						else
						{
							Y /= 256.0f;
							Y = 4 - (Y / 2.0f);
						}
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            mGraphics.DrawPath(p, gp);
        }
		/// <summary>
		/// Band 2 to 3, with the same formulas as DrawFunction_cosfi_1_RMS.
		/// </summary>
		private void DrawFunction_cosfi_2_RMS(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_x_y) 
        {
            numero_leitura = 0;
            float Y;
				Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y];
				if ( Y > 32767)
				{
					Y = 65536 - Y;
					Y /= 256.0f;
					Y = 3 - (1 - (Y / 2.0f));
				}
				else
				{
					Y /= 256.0f;
					Y = 3 - (Y / 2.0f);
				}
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0 = new PointF(mXMin, Y);
            PointF P1;
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y];
					if ( Y > 32767)
						{
							Y = 65536 - Y;
							Y /= 256.0f;
							Y = 3 - (1 - (Y / 2.0f));
						}
						else
						{
							Y /= 256.0f;
							Y = 3 - (Y / 2.0f);
						}
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            mGraphics.DrawPath(p, gp);
        }
		/// <summary>
		/// Band 1 to 2, with the same formulas as DrawFunction_cosfi_1_RMS.
		/// </summary>
		private void DrawFunction_cosfi_3_RMS(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float maior_valor, int byte_x_y) 
        {
            numero_leitura = 0;
            float Y;
				Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y];
				if ( Y > 32767)
				{
					Y = 65536 - Y;
					Y /= 256.0f;
					Y = 2 - (1 - (Y / 2.0f));
				}
				else
				{
					Y /= 256.0f;
					Y = 2 - (Y / 2.0f);
				}
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            PointF P0 = new PointF(mXMin, Y);
            PointF P1;
                for (float x = mXMin; numero_leitura < qtde_pontos; x += ((mXMax - mXMin) / QUANTIDADE_PONTOS_PC))
                {
					Y = dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y + 1] * 256 + dados_grafico [numero_leitura * QTY_BYTES_PONTO_RMS + byte_x_y];
					if ( Y > 32767)
						{
							Y = 65536 - Y;
							Y /= 256.0f;
							Y = 2 - (1 - (Y / 2.0f));
						}
						else
						{	
							Y /= 256.0f;
							Y = 2 - (Y / 2.0f);
						}
                    P1 = new PointF(x, Y);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    numero_leitura++; // leitura do dado
                }
            mGraphics.DrawPath(p, gp);
        }
        /// <summary>
        /// Turns a decoded sample into a signed, scaled value before the caller adds its row
        /// offset. In oscillography mode the integer part is read as a signed byte: the swap around
        /// 128, then the subtraction of 128 * (128 / maior_valor), works out to (raw ≤ 128 ? raw :
        /// raw - 256) * 128 / maior_valor. Example with maior_valor 32: raw 20 gives 80 and raw 250
        /// gives -24. Other modes only divide by maior_valor.
        /// </summary>
        private float redimensiona_ponto_corrente(float ponto, double pc_pontos, float maior_valor)
        {
            if (pc_pontos == QUANTIDADE_PONTOS_OSC)
            {
                // Example: 200 becomes 72 and 60 becomes 188; the scaling line then subtracts 128
                // to bring them back around zero.
                if (ponto > 128) ponto -= 128;
                else ponto += 128;

                // A maior_valor of 0 skips this line, which leaves the value in its swapped 0 to
                // 256 form.
                if (maior_valor != 0) ponto = ponto * (128 / maior_valor) - 128 * (128 / maior_valor);
            }
            else
            {
                // Example: a sample of 3.0 with maior_valor 6 gives 0.5; with maior_valor 0 the
                // sample passes through unchanged.
                if (maior_valor != 0) ponto = ponto / maior_valor;
            }
            return ponto;
        }

        /// <summary>
        /// Same arithmetic as redimensiona_ponto_corrente. The voltage traces call this one, so
        /// voltage scaling can change without affecting current scaling.
        /// </summary>
        private float redimensiona_ponto_tensao(float ponto, double pc_pontos, float maior_valor)
        {
            if (pc_pontos == QUANTIDADE_PONTOS_OSC)
            {
                if (ponto > 128) ponto -= 128;
                else ponto += 128;

                if (maior_valor != 0) ponto = ponto * (128 / maior_valor) - 128 * (128 / maior_valor);
            }
            else
            {
                if (maior_valor != 0) ponto = ponto / maior_valor;
            }
            return ponto;
        }

        /// <summary>
        /// Returns integer grid positions as boxed ints. It starts at 0 whatever MinValue is and
        /// steps by Multiplier while the value does not exceed MaxValue.
        /// </summary>
        private ArrayList AxisPoints(float MinValue, float MaxValue)
        {
            int i;
            ArrayList RetVal;
            int Multiplier;

            // The span divided by 9, at least 1, rounded by Convert.ToInt16. For 0 to 9.6 that is
            // 1.067, which rounds to 1, so the list is 0 to 9; a span of 32 would give 3.56, which
            // rounds to 4.
            Multiplier = Convert.ToInt16(Math.Max((MaxValue - MinValue) / 9, 1));
            RetVal = new ArrayList();
            // i is compared with MaxValue as a float, so 9.6 admits 9 but not 10.
            for (i = 0; i <= MaxValue; i += Multiplier )
            {
                RetVal.Add(i);
            }
            return (RetVal);
        }

        //Draws X axis gridlines.
        private void XGrid_perfil(System.Drawing.Color GridColor, System.Drawing.Color AxisColor, System.Drawing.Color LabelColor, float LineWidth)
        {
            // Draws a vertical line at each integer x from AxisPoints (0 to 9 in the 9.6-wide
            // world), shifted 0.01 left and spanning the full height. The pen is a quarter of
            // LineWidth: 0.0096 / 4 = 0.0024 world units.
            System.Drawing.Drawing2D.GraphicsPath gp;
            Pen PGrid = new Pen(GridColor, LineWidth / 4);
            Pen PAxis = new Pen(AxisColor, LineWidth);
            foreach (int idx in AxisPoints(mMinX, mMaxX))
            {
                gp = new System.Drawing.Drawing2D.GraphicsPath();
                gp.AddLine(new PointF(idx - (float)0.01, mMinY),
                            new PointF(idx - (float)0.01, mMaxY));
                mGraphics.DrawPath(PGrid, gp);
            }
        }
        /// <summary>
        /// Draws a single vertical line at x = 1.31 across the full height with the quarter-width
        /// pen.
        /// </summary>
        private void XGrid_oscilo(System.Drawing.Color GridColor, System.Drawing.Color AxisColor, System.Drawing.Color LabelColor, float LineWidth)
        {
            System.Drawing.Drawing2D.GraphicsPath gp;
            Pen PGrid = new Pen(GridColor, LineWidth / 4);
            Pen PAxis = new Pen(AxisColor, LineWidth);

                gp = new System.Drawing.Drawing2D.GraphicsPath();
                gp.AddLine(new PointF((float)1.31, mMinY),
                     new PointF((float)1.31, mMaxY));
                mGraphics.DrawPath(PGrid, gp);
        }

        //Draws Y axis gridlines.
        private void YGrid_perfil(System.Drawing.Color GridColor, System.Drawing.Color AxisColor, System.Drawing.Color LabelColor, float LineWidth)
        {
            // Draws the horizontal row lines at y = 0.5 to 7.5, which are the baselines of the
            // eight analog rows.
            System.Drawing.Drawing2D.GraphicsPath gp;
            Pen PGrid = new Pen(GridColor, LineWidth / 4);
            Pen PAxis = new Pen(AxisColor, LineWidth);
            // Loops over AxisPoints of the X range, 0 to 9. The mMaxY check skips 8 when the
            // height is 8, the cases below add a line only for 0 to 7, and 9 leaves an empty path.
            foreach (int idx in AxisPoints(mMinX, mMaxX))
            {
                gp = new System.Drawing.Drawing2D.GraphicsPath();
                if (!(idx == mMaxY))
                {
						if (idx == 7)
						{
                            gp.AddLine(new PointF(mMinX, idx + (float)0.5), new PointF(mMaxX, idx + (float)0.5));
						}
						if (idx == 6)
						{
                            gp.AddLine(new PointF(mMinX, idx + (float)0.5), new PointF(mMaxX, idx + (float)0.5));
						}
						if (idx == 5)
						{
                             gp.AddLine(new PointF(mMinX, idx + (float)0.5), new PointF(mMaxX, idx + (float)0.5));
						}
						if (idx == 4)
						{
						     gp.AddLine(new PointF(mMinX, idx + (float)0.5), new PointF(mMaxX, idx + (float)0.5));
						}
						if (idx == 3)
						{
							gp.AddLine(new PointF(mMinX, idx + (float)0.5), new PointF(mMaxX, idx + (float)0.5));
						}
						if (idx == 2)
						{
							gp.AddLine(new PointF(mMinX, idx + (float)0.5), new PointF(mMaxX, idx + (float)0.5));
						}
						if (idx == 1)
						{
							gp.AddLine(new PointF(mMinX, idx + (float)0.5), new PointF(mMaxX, idx + (float)0.5));
						}
						if (idx == 0)
						{
							gp.AddLine(new PointF(mMinX, idx + (float)0.5), new PointF(mMaxX, idx + (float)0.5));
						}

                    mGraphics.DrawPath(PGrid, gp);
                }
            }
        }

        /// <summary>
        /// Same row lines as YGrid_perfil, but from x = 1 to 8.68, the span of 768 samples at 0.01
        /// starting from x = 1.
        /// </summary>
        private void YGrid_oscilo(System.Drawing.Color GridColor, System.Drawing.Color AxisColor, System.Drawing.Color LabelColor, float LineWidth)
        {
            System.Drawing.Drawing2D.GraphicsPath gp;
            Pen PGrid = new Pen(GridColor, LineWidth / 4);
            Pen PAxis = new Pen(AxisColor, LineWidth);
            foreach (int idx in AxisPoints(mMinX, mMaxX))
            {
                gp = new System.Drawing.Drawing2D.GraphicsPath();
                if (!(idx == mMaxY))
                {
						if (idx == 7)
						{
                            gp.AddLine(new PointF(mMinX + 1, idx + (float)0.5), new PointF(mMinX + (float)8.68, idx + (float)0.5));
						}
						if (idx == 6)
						{
                            gp.AddLine(new PointF(mMinX + 1, idx + (float)0.5), new PointF(mMinX + (float)8.68, idx + (float)0.5));
						}
						if (idx == 5)
						{
                             gp.AddLine(new PointF(mMinX + 1, idx + (float)0.5), new PointF(mMinX + (float)8.68, idx + (float)0.5));
						}
						if (idx == 4)
						{
						     gp.AddLine(new PointF(mMinX + 1, idx + (float)0.5), new PointF(mMinX + (float)8.68, idx + (float)0.5));
						}
						if (idx == 3)
						{
							gp.AddLine(new PointF(mMinX + 1, idx + (float)0.5), new PointF(mMinX + (float)8.68, idx + (float)0.5));
						}
						if (idx == 2)
						{
							gp.AddLine(new PointF(mMinX + 1, idx + (float)0.5), new PointF(mMinX + (float)8.68, idx + (float)0.5));
						}
						if (idx == 1)
						{
							gp.AddLine(new PointF(mMinX + 1, idx + (float)0.5), new PointF(mMinX + (float)8.68, idx + (float)0.5));
						}
						if (idx == 0)
						{
							gp.AddLine(new PointF(mMinX + 1, idx + (float)0.5), new PointF(mMinX + (float)8.68, idx + (float)0.5));
						}

                    mGraphics.DrawPath(PGrid, gp);
                }
            }
        }
        /// <summary>
        /// Draws horizontal lines at integer y from 1 to 30, from x = 2 to 8.4, with the
        /// quarter-width pen.
        /// </summary>
        private void YGrid_eventos(System.Drawing.Color GridColor, System.Drawing.Color AxisColor, System.Drawing.Color LabelColor, float LineWidth)
        {
            System.Drawing.Drawing2D.GraphicsPath gp;
            Pen PGrid = new Pen(GridColor, LineWidth / 4);
            Pen PAxis = new Pen(AxisColor, LineWidth);
            for (int idx = 1;idx < 31;idx ++)
            {
                AxisPoints(mMinX, mMaxX);
                gp = new System.Drawing.Drawing2D.GraphicsPath();
                if (!(idx == mMaxY))
                {
                    gp.AddLine(new PointF(mMinX + (float)2, idx), new PointF((float)8.4, idx));
                    mGraphics.DrawPath(PGrid, gp);
                }
            }
        }

        /// <summary>
        /// Draws horizontal lines at integer y from 1 to 31, from x = 1 to 8.68. A binary channel
        /// in row n rises from n to n + 0.4, so it sits in the gap above its line.
        /// </summary>
        private void YGrid_binarias(System.Drawing.Color GridColor, System.Drawing.Color AxisColor, System.Drawing.Color LabelColor, float LineWidth)
        {
            System.Drawing.Drawing2D.GraphicsPath gp;
            Pen PGrid = new Pen(GridColor, LineWidth / 4);
            Pen PAxis = new Pen(AxisColor, LineWidth);
            for (int idx = 1; idx < 32; idx++)
            {
                AxisPoints(mMinX, mMaxX);
                gp = new System.Drawing.Drawing2D.GraphicsPath();
                if (!(idx == mMaxY))
                {
                    gp.AddLine(new PointF(mMinX + (float)1, idx), new PointF((float)8.68, idx));
                    mGraphics.DrawPath(PGrid, gp);
                }
            }
        }

       /// <summary>
       /// Draws text as an outlined path. The string is laid out in pixel units at (5, 5) with a
       /// size of one thirtieth of the image height. A matrix then maps the full pixel rectangle
       /// onto a world rectangle whose corner is FunctionPoint and whose size equals the world
       /// span; since mMinX is 0 in every mode, the mGraphics transform brings the text back to its
       /// pixel size, shifted to FunctionPoint.
       /// </summary>
       private void DrawString(string Str, PointF FunctionPoint, System.Drawing.Color Color)
        {
            // Integer division: a 400-pixel-high image gives a size of 13.
            int FontMaxSize = mHeightPixels / 30;
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddString(Str, mFontFamily, mFontStyle, FontMaxSize, new Point(5, 5), mStringFormat);

            RectangleF Source = new RectangleF(new PointF(0, 0), new SizeF(mWidthPixels, mHeightPixels));
            PointF[] Destination = new PointF[3];
            Destination[0] = new PointF(FunctionPoint.X, FunctionPoint.Y);
            Destination[1] = new PointF(FunctionPoint.X + (mMaxX), FunctionPoint.Y);
            Destination[2] = new PointF(FunctionPoint.X, FunctionPoint.Y - (mMaxY - mMinY));
            Matrix TransMatrix = new Matrix(Source, Destination);
            gp.Transform(TransMatrix);
            Pen pen = new Pen(Color, -1);
            mGraphics.DrawPath(pen, gp);
        }

		 /// <summary>
		 /// Draws one on/off channel as a square wave in row y_coordenada, low at y and high at y +
		 /// 0.4. For each record it tests the byte at byte_position against the mask bit_position.
		 /// The parameter qty_bytes_ponto is the record stride and hides the field of the same
		 /// name.
		 /// </summary>
		 private void DrawFunction_binarias(System.Drawing.Color Color, System.Byte[] dados_grafico, double qtde_pontos, float y_coordenada, byte bit_position, int byte_position, int qty_bytes_ponto)
        {
            byte valor_bit;
            float escala,condicao_de_plot,  condicao_de_plot_anterior, condicao_de_plot_termino;

            double x_coordenada;
            numero_leitura = 0;
            // Height of the high level in world units. Rows are one unit apart, which leaves 0.6
            // between channels.
            escala = (float)0.4;
            condicao_de_plot = 0f;
            // condicao_de_plot_anterior keeps this 0 for the whole call, so wherever it appears it
            // stands for the low level. condicao_de_plot_termino holds the previous sample's
            // level.
            condicao_de_plot_anterior = condicao_de_plot;
            condicao_de_plot_termino = condicao_de_plot;
            x_coordenada = 0;
			// Divisor for the x step: 960 for 768 samples gives 0.01 and 480 for 384 samples gives
			// 0.02, so both modes span x = 1 to 8.68. Other counts leave it at 0.
			if (qtde_pontos == 768) x_coordenada = 960;
			if (qtde_pontos == 384) x_coordenada = 480;
            Pen p = new Pen(Color, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            // Byte 5 of a record overrides the channel: when it is 255 the sample is drawn low,
            // whatever the mask bit says.
            valor_bit = dados_grafico[numero_leitura * qty_bytes_ponto + 5];
            if (valor_bit == 255) condicao_de_plot = condicao_de_plot_anterior;
            else
            {
				valor_bit = dados_grafico [numero_leitura * qty_bytes_ponto + byte_position];
				// Every bit of the mask must be set for the high level. The constructor passes
				// only single-bit masks, so this is a plain bit test.
				if ((valor_bit & bit_position) == bit_position) condicao_de_plot = escala; else condicao_de_plot = condicao_de_plot_anterior;
            }
            // Starts at x = 1, matching YGrid_binarias.
            PointF P0 = new PointF(mXMin + 1, y_coordenada + condicao_de_plot);
            PointF P1;
            // Each pass handles one record, at byte offset numero_leitura * qty_bytes_ponto.
            for (float x = mXMin + 1; numero_leitura < qtde_pontos; x += ((1) * ((mXMax - mXMin) / ((float)x_coordenada))))
            {
                valor_bit = dados_grafico[numero_leitura * qty_bytes_ponto + 5];
                if (valor_bit == 255) condicao_de_plot = condicao_de_plot_anterior;
                else
                {
					valor_bit = dados_grafico [numero_leitura * qty_bytes_ponto + byte_position];
					if ((valor_bit & bit_position) == bit_position) condicao_de_plot = escala; else condicao_de_plot = condicao_de_plot_anterior;
                }
                // Unchanged level, or the first sample: extend horizontally at the current level.
                // On the first pass this adds a zero-length segment at the start point.
                if (condicao_de_plot == condicao_de_plot_termino || numero_leitura == 0)
                {
                    P1 = new PointF(x, y_coordenada + condicao_de_plot);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                }
                else if (condicao_de_plot == escala && condicao_de_plot_termino == condicao_de_plot_anterior)
                {
                    // Rising edge: run along the low level to this x, then straight up to y + 0.4,
                    // so the step is vertical at the sample where the bit became set.
                    P1 = new PointF(x, y_coordenada );
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    P1 = new PointF(x, y_coordenada+condicao_de_plot);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                }
                else if (condicao_de_plot==condicao_de_plot_anterior && condicao_de_plot_termino==escala)
                {
                    // Falling edge: run along the high level to this x, then drop straight to y.
                    P1 = new PointF(x,y_coordenada+condicao_de_plot_termino);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                    P1 = new PointF(x, y_coordenada);
                    gp.AddLine(P0, P1);
                    P0 = P1;
                }
                    // Stores this sample's level so the next pass can detect an edge. Example with
                    // levels 0, 0.4, 0.4, 0: pass 1 rises, pass 2 extends and pass 3 falls.
                    condicao_de_plot_termino = condicao_de_plot;
                    numero_leitura++;
            }
            // One DrawPath per channel, using the trace pen.
            mGraphics.DrawPath(p, gp);
        }
    }
}
