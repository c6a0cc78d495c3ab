/*
 * Turns a chromaticity pair scaled to 0..0xfffe into a red, green, blue byte array. It derives z,
 * applies the sRGB linear matrix and sRGB gamma, then scales, clamps and truncates each channel;
 * 0xffff in either input returns white.
 */
using System;

namespace DLC02
{

    public class xyToRgb
    {
        // xy -> rgb(WindowsForms)
        // http://www.easyrgb.com/index.php?X=MATH&H=02#text2

        public static byte[] InputXyReturnRgb(int in_x, int in_y, byte _Y) {

            byte[] RGB_arry = new byte[3];

            float x = 0, y = 0, z = 0;

            if (in_x == 0xffff || in_y == 0xffff) {
                RGB_arry[0] = 0xff;
                RGB_arry[1] = 0xff;
                RGB_arry[2] = 0xff;
                return RGB_arry;
            }

            ///////X,Yから、三原色による座標 x,yのzを求める

            double fx, fy, fz;
            x = (float)in_x / (float)0xfffe;
            y = (float)in_y / (float)0xfffe;
            // z completes the triple so that x + y + z = 1; inputs summing past 0xfffe make z
            // negative.
            z = 1.0f - (x + y);

            // Example: in_x = 0xfffe and in_y = 0 give x = 1 and y = z = 0, so fx = 3.2406, fy =
            // -0.9689 and fz = 0.0557.
            fx = (x * 3.2406) + (y * -1.5372) + (z * -0.4986);
            fy = (x * -0.9689) + (y * 1.8758) + (z * 0.0415);
            fz = (x * 0.0557) + (y * -0.2040) + (z * 1.0570);

            //ガンマ補正
            if (fx > 0.0031308)
            {
                // Above 0.0031308 the power curve applies; otherwise the linear 12.92 slope keeps
                // negatives negative for the clamp.
                fx = 1.055 * Math.Pow(fx, (1.0d / 2.4d)) - 0.055;
            }
            else
            {
                fx = 12.92 * fx;
            }
            if (fy > 0.0031308)
            {
                fy = 1.055 * Math.Pow(fy, (1.0d / 2.4d)) - 0.055;
            }
            else
            {
                fy = 12.92 * fy;
            }
            if (fz > 0.0031308)
            {
                fz = 1.055 * Math.Pow(fz, (1.0d / 2.4d)) - 0.055;
            }
            else
            {
                fz = 12.92 * fz;
            }
            fx *= 0xff;      //fffeで割るとはっきりしない
            fy *= 0xff;
            fz *= 0xff;

            // Clamping keeps the byte cast in range; the example ends as 255, 0 and 66.
            if (fx > 0xff)
            {
                fx = 0xff;
            }
            else if (fx < 0)
            {
                fx = 0;
            }
            if (fy > 0xff)
            {
                fy = 0xff;
            }
            else if (fy < 0)
            {
                fy = 0;
            }
            if (fz > 0xff)
            {
                fz = 0xff;
            }
            else if (fz < 0)
            {
                fz = 0;
            }
            RGB_arry[0] = (byte)fx;
            RGB_arry[1] = (byte)fy;
            RGB_arry[2] = (byte)fz;

            return RGB_arry;
        }

    }
}
