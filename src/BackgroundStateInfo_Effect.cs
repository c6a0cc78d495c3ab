/*
 * Holds an effect request whose mode starts as Effect_Size, with an index, off and on light
 * values, and a three-byte command buffer.
 */
namespace DLC02
{
    public class BackgroundStateInfo_Effect
    {
        public enum effect_mode
        {
            Light_Read,
            Effect_Size,
            Light_Calibration
        }
        public effect_mode effect_Mode = effect_mode.Effect_Size;
        public int effect_index;
        public int light_value_Off;
        public int light_value_On;
        public byte[] command_byte = new byte[3];
    }
}
