/*
 * Holds one HCL step: number, hour, enable flag (on), Colour_Kelvin 2700, brightness, fade time
 * and fade text.
 */
namespace DLC02
{
    public class HCL_Step
    {
        public int Step;
        public byte Hour;
        public EnableOrDis Enable = EnableOrDis.Enable;
        public int Colour_Kelvin = 2700;
        public byte Brightness_Value = 101;
        public byte Fade_Time = 255;
        public string Fade_Time_Text= "no change";
    }
}
