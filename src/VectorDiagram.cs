/*
 * Renders a phasor diagram of phase, neutral and sequence current and voltage vectors into an
 * in-memory bitmap. The constructor does all the work: it sets up a world-to-pixel transform,
 * draws every vector from the centre point, and then releases its Graphics. Only the finished
 * bitmap is kept, and callers read it through ChartBitmap.
 */
namespace Microsoft.Samples.SerialTest
{
    using System;
    using Microsoft.Win32;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO.Ports;

    public class VectorDiagram
    {
        /// <summary>
        /// Holds the finished drawing; it stays alive after the constructor disposes the Graphics
        /// that drew on it.
        /// </summary>
        private Bitmap mBitmap;

        public Bitmap ChartBitmap
        {
            get
            {
                return mBitmap;
            }
        }



        private int mWidthPixels, mHeightPixels;
        private Graphics mGraphics;
        private System.Drawing.Drawing2D.Matrix mTransform;
        private float mMinX, mMaxX, mMinY, mMaxY;
        private float mXAxisPensize, mYAxisPensize, mFunctionPenSize;

        /// <summary>
        /// World-coordinate bounds of the plot, fixed at 0 to 1.8 on both axes and copied into
        /// mMinX..mMaxY.
        /// </summary>
        private float mXMin, mXMax, mYMin, mYMax;





        /// <summary>
        /// Each vector is drawn from the centre (0.9, 0.9). Current vectors are scaled by
        /// maior_vetor_corrente and voltage vectors by maior_vetor_tensao, so a vector whose x or y
        /// component equals its scale reaches the plot edge on that axis.
        /// </summary>
        public VectorDiagram(int WidthPixels, int HeightPixels, float coord_x_IA, float coord_x_IB,
            float coord_x_IC, float coord_x_ID, float coord_x_IN, float coord_y_IA, float coord_y_IB, float coord_y_IC,
            float coord_y_ID, float coord_y_IN, float coord_x_VA, float coord_x_VB, float coord_x_VC,
            float coord_x_VAs, float coord_y_VA, float coord_y_VB, float coord_y_VC, float coord_y_VAs, 
            float coord_x_I2, float coord_y_I2, float coord_x_I1, float coord_y_I1, float coord_x_I0, float coord_y_I0, 
            float coord_x_V2, float coord_y_V2, float coord_x_V1, float coord_y_V1, float coord_x_V0, float coord_y_V0, 
            float maior_vetor_tensao, float maior_vetor_corrente)
        {
            mXMin = 0;
            mXMax = 1.8F;
            mYMin = 0;
            mYMax = 1.8F;


            System.Drawing.PointF PointA;
            mMinX = mXMin;
            mMaxX = mXMax;
            mMinY = mYMin;
            mMaxY = mYMax;
            mWidthPixels = WidthPixels;
            mHeightPixels = HeightPixels;

            // The 24 bpp RGB format has no alpha channel, so everything drawn on it is opaque.
            mBitmap = new Bitmap(WidthPixels, HeightPixels, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            mGraphics = System.Drawing.Graphics.FromImage(mBitmap);
            mGraphics.FillRectangle(new SolidBrush(Color.White), 0, 0, WidthPixels, HeightPixels);

            // One thousandth of the 1.8 span gives 0.0018 world units for both pens, so the
            // minimum is the same value.
            mXAxisPensize = (mMaxY - mMinY) / 1000;
            mYAxisPensize = (mMaxX - mMinX) / 1000;
            mFunctionPenSize = System.Math.Min(mXAxisPensize, mYAxisPensize);

            //Set up the co-ordinate transformation
            System.Drawing.RectangleF viewwindow = new RectangleF(mMinX, mMaxY, mMaxX - mMinX, -(mMaxY - mMinY));

            // The matrix maps the view rectangle's upper-left, upper-right and lower-left corners
            // to these three pixel points. Because the rectangle starts at mMaxY with a negative
            // height, world (0, 1.8) goes to pixel (0, 0) and world (0, 0) goes to (0,
            // HeightPixels), so world Y points up.
            System.Drawing.PointF[] destPara = new System.Drawing.PointF[3];
            destPara[0] = new System.Drawing.PointF(0, 0);
            destPara[1] = new System.Drawing.PointF(WidthPixels, 0);
            destPara[2] = new System.Drawing.PointF(0, HeightPixels);

            mTransform = new System.Drawing.Drawing2D.Matrix(viewwindow, destPara);
            mGraphics.Transform = mTransform;

            System.Drawing.PointF coord;
            // Centre of the plot; every line below starts here.
            PointA = new PointF(0.9f, 0.9f);

            // The gray path draws four axis lines from the centre to the midpoints of the edges,
            // plus the IN vector.
            System.Drawing.Pen p11 = new Pen(System.Drawing.Color.Gray, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath path11 = new System.Drawing.Drawing2D.GraphicsPath();
            coord = new PointF(0.9f, 1.8f);
            path11.AddLine(PointA, coord);
            coord = new PointF(1.8f, 0.9f);
            path11.AddLine(PointA, coord);
            coord = new PointF(0, 0.9f);
            path11.AddLine(PointA, coord);
            coord = new PointF(0.9f, 0);
            path11.AddLine(PointA, coord);
            // Example with coord_x_IN = 50 and maior_vetor_corrente = 100: 50 / 100 * 0.9 + 0.9 =
            // 1.35, which is halfway from the centre to the right edge.
            coord = new PointF(coord_x_IN / maior_vetor_corrente * 0.9f + 0.9f, coord_y_IN / maior_vetor_corrente * 0.9f + 0.9f);
            path11.AddLine(PointA, coord);
            mGraphics.DrawPath(p11, path11);

            System.Drawing.Pen p1 = new Pen(System.Drawing.Color.Green, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath path1 = new System.Drawing.Drawing2D.GraphicsPath();
            // The arrow cap's width and height are given in multiples of the pen width, so the
            // arrowheads scale with mFunctionPenSize.
            p1.CustomEndCap = new System.Drawing.Drawing2D.AdjustableArrowCap(5, 5);
            coord = new PointF(coord_x_IA / maior_vetor_corrente * 0.9f + 0.9f, coord_y_IA / maior_vetor_corrente * 0.9f + 0.9f);
            // Green arrows show IA and the two A-phase voltage vectors VA and VAs.
            mGraphics.DrawLine(p1, PointA, coord);
            coord = new PointF(coord_x_VA / maior_vetor_tensao * 0.9f + 0.9f, coord_y_VA / maior_vetor_tensao * 0.9f + 0.9f);
            mGraphics.DrawLine(p1, PointA, coord);
            coord = new PointF(coord_x_VAs / maior_vetor_tensao * 0.9f + 0.9f, coord_y_VAs / maior_vetor_tensao * 0.9f + 0.9f);
            mGraphics.DrawLine(p1, PointA, coord);

            // Blue arrows show IB and VB. The pen differs from the green one only in colour.
            System.Drawing.Pen p2 = new Pen(System.Drawing.Color.Blue, mFunctionPenSize);
            p2.CustomEndCap = new System.Drawing.Drawing2D.AdjustableArrowCap(5, 5);
            coord = new PointF(coord_x_IB / maior_vetor_corrente * 0.9f + 0.9f, coord_y_IB / maior_vetor_corrente * 0.9f + 0.9f);
            mGraphics.DrawLine(p2, PointA, coord);
            coord = new PointF(coord_x_VB / maior_vetor_tensao * 0.9f + 0.9f, coord_y_VB / maior_vetor_tensao * 0.9f + 0.9f);
            mGraphics.DrawLine(p2, PointA, coord);

            // Red arrows show IC and VC.
            System.Drawing.Pen p3 = new Pen(System.Drawing.Color.Red, mFunctionPenSize);
            p3.CustomEndCap = new System.Drawing.Drawing2D.AdjustableArrowCap(5, 5);
            coord = new PointF(coord_x_IC / maior_vetor_corrente * 0.9f + 0.9f, coord_y_IC / maior_vetor_corrente * 0.9f + 0.9f);
            mGraphics.DrawLine(p3, PointA, coord);
            coord = new PointF(coord_x_VC / maior_vetor_tensao * 0.9f + 0.9f, coord_y_VC / maior_vetor_tensao * 0.9f + 0.9f);
            mGraphics.DrawLine(p3, PointA, coord);

            // The ID vector is drawn in black with no end cap, so it has no arrowhead.
            System.Drawing.Pen p4 = new Pen(System.Drawing.Color.Black, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath path4 = new System.Drawing.Drawing2D.GraphicsPath();
            coord = new PointF(coord_x_ID / maior_vetor_corrente * 0.9f + 0.9f, coord_y_ID / maior_vetor_corrente * 0.9f + 0.9f);
            path4.AddLine(PointA, coord);
            mGraphics.DrawPath(p4, path4);


            // The six I2, I1, I0, V2, V1 and V0 vectors share one fuchsia path with no end cap.
            // Each segment starts at the centre, so they are drawn as separate rays.
            System.Drawing.Pen p5 = new Pen(System.Drawing.Color.Fuchsia, mFunctionPenSize);
            System.Drawing.Drawing2D.GraphicsPath path5 = new System.Drawing.Drawing2D.GraphicsPath();
            coord = new PointF(coord_x_I2 / maior_vetor_corrente * 0.9f + 0.9f, coord_y_I2 / maior_vetor_corrente * 0.9f + 0.9f);
            path5.AddLine(PointA, coord);
            coord = new PointF(coord_x_I1 / maior_vetor_corrente * 0.9f + 0.9f, coord_y_I1 / maior_vetor_corrente * 0.9f + 0.9f);
            path5.AddLine(PointA, coord);
            coord = new PointF(coord_x_I0 / maior_vetor_corrente * 0.9f + 0.9f, coord_y_I0 / maior_vetor_corrente * 0.9f + 0.9f);
            path5.AddLine(PointA, coord);
            coord = new PointF(coord_x_V2 / maior_vetor_tensao * 0.9f + 0.9f, coord_y_V2 / maior_vetor_tensao * 0.9f + 0.9f);
            path5.AddLine(PointA, coord);
            coord = new PointF(coord_x_V1 / maior_vetor_tensao * 0.9f + 0.9f, coord_y_V1 / maior_vetor_tensao * 0.9f + 0.9f);
            path5.AddLine(PointA, coord);
            coord = new PointF(coord_x_V0 / maior_vetor_tensao * 0.9f + 0.9f, coord_y_V0 / maior_vetor_tensao * 0.9f + 0.9f);
            path5.AddLine(PointA, coord);
            mGraphics.DrawPath(p5, path5);





            // Only the Graphics is disposed here; mBitmap stays valid for ChartBitmap.
            mGraphics.Dispose();

        }
    }
}
