/*
 * Finds the distance from a point to a line segment and the nearest point on it. Dot products at
 * both ends decide whether the perpendicular foot falls outside the segment, in which case the
 * nearer endpoint is used. Otherwise the foot is computed directly for vertical, horizontal or
 * sloped segments.
 */
using System;
using System.Linq;
using System.Drawing;

namespace GARTEDOR.UtilityTools {
    public static class GeometricUtil {

        /// <summary>
        /// 计算 pnt 与线段 ( pnt1, pnt2 ) 的距离
        /// </summary>
        /// <param name="crossPnt">输出投影到线段上的点</param>
        public static float Point2Line( PointF pnt, PointF pnt1, PointF pnt2, out PointF crossPnt ) {
            // A zero-length segment reduces to the distance to pnt1, with crossPnt left at pnt1.
            crossPnt = pnt1;
            if( pnt1.X == pnt2.X && pnt1.Y == pnt2.Y )
                return (float)Math.Sqrt( Math.Pow( pnt.X - pnt1.X, 2 ) + Math.Pow( pnt.Y - pnt1.Y, 2 ) );

            //判断前后点积
            float r = ( pnt2.X - pnt1.X ) * ( pnt.X - pnt1.X ) + ( pnt2.Y - pnt1.Y ) * ( pnt.Y - pnt1.Y );
            float r1 = ( pnt1.X - pnt2.X ) * ( pnt.X - pnt2.X ) + ( pnt1.Y - pnt2.Y ) * ( pnt.Y - pnt2.Y );

            // Opposite signs put the foot beyond one end: pnt1=(0,0), pnt2=(2,0), pnt=(3,1) gives
            // r=6 and r1=-2, so pnt2 is returned at distance 1.414. A zero product falls through
            // to the perpendicular branch.
            if( r > 0 && r1 < 0 || r < 0 && r1 > 0 ) {
                //pnt投影点投影到线段外相对近的一个点A、垂线与线段交点O
                float d1 = (float)Math.Sqrt( Math.Pow( pnt.Y - pnt1.Y, 2 ) + Math.Pow( pnt.X - pnt1.X, 2 ) );
                float d2 = (float)Math.Sqrt( Math.Pow( pnt.Y - pnt2.Y, 2 ) + Math.Pow( pnt.X - pnt2.X, 2 ) );
                if( d1 <= d2 ) {
                    crossPnt = pnt1;
                    return d1;
                }
                else {
                    crossPnt = pnt2;
                    return d2;
                }
            }
            else {
                //计算线段方程式
                if( pnt1.X == pnt2.X ) {
                    crossPnt.X = pnt1.X;
                    crossPnt.Y = pnt.Y;
                }
                else if( pnt1.Y == pnt2.Y ) {
                    crossPnt.X = pnt.X;
                    crossPnt.Y = pnt1.Y;
                }
                else {
                    // Trace pnt1=(0,0), pnt2=(2,2), pnt=(2,0): k=-1, degree=-π/4, r2=2,
                    // distinX=-1, so crossPnt=(1,1) and the distance is 1.414.
                    float k = ( pnt1.Y - pnt2.Y ) / ( pnt2.X - pnt1.X );//线段的斜率
                    float degree = (float)Math.Atan( k );//角度（弧度）
                    float r2 = pnt1.Y - pnt.Y - ( pnt.X - pnt1.X ) * k;
                    //有斜率的垂线
                    float distinX = (float)( r2 * Math.Sin( degree ) * Math.Cos( degree ) );//垂线投影到x轴的坐标
                    crossPnt.X = distinX + pnt.X;
                    crossPnt.Y = pnt1.Y - ( crossPnt.X - pnt1.X ) * k;
                }
                return (float)Math.Sqrt( ( pnt.X - crossPnt.X ) * ( pnt.X - crossPnt.X ) + ( pnt.Y - crossPnt.Y ) * ( pnt.Y - crossPnt.Y ) );
            }
        }
    }
}
