/*
 * Names the lighting-bus commands, button, slider, timer and sensor options, operating modes, bus
 * results and table positions the program works with, as enumerations and static byte-constant
 * tables, plus two structures with fixed field layouts. Most enumerations take implicit values
 * from declaration order, so the position of a member is its number, and reordering or inserting
 * members changes every later value. A few give explicit values, which leaves gaps or no member at
 * zero. Several families of enumerations repeat a common prefix of members, so the same number
 * means the same action across lamp types up to the point where the lists diverge.
 */
using System;
using System.Runtime.InteropServices;

namespace DLC02
{
    /// <summary>
    /// Members take implicit values 0 through 239 from their position. The reserved placeholders
    /// hold positions open so that later names keep their numbers, and removing one would shift
    /// every command after it.
    /// </summary>
    public enum LED_command
    {
        off,
        up,
        down,
        step_up,
        step_down,
        rcmax_level,
        rcmin_level,
        step_down_and_off,
        on_and_step_up,
        enable_dapc_sequence,
        go_to_last_active_level,
        continous_up,
        continous_down,
        /// <summary>
        /// The placeholder suffixes here give the member's own value in hexadecimal: reserved0D
        /// through reserved0F are 13 through 15, and go_to_scene0 follows at 16.
        /// </summary>
        reserved0D,
        reserved0E,
        reserved0F,
        /// <summary>
        /// Each go_to_sceneN equals 16 + N, so go_to_scene5 is 21 and go_to_scene15 is 31.
        /// </summary>
        go_to_scene0,
        go_to_scene1,
        go_to_scene2,
        go_to_scene3,
        go_to_scene4,
        go_to_scene5,
        go_to_scene6,
        go_to_scene7,
        go_to_scene8,
        go_to_scene9,
        go_to_scene10,
        go_to_scene11,
        go_to_scene12,
        go_to_scene13,
        go_to_scene14,
        go_to_scene15,
        /// <summary>
        /// reset is 32 (0x20), matching the hex suffix of reserved26 (38 = 0x26) a few members
        /// later.
        /// </summary>
        reset,
        store_actual_level_in_dtr0,
        save_persistent_variables,
        set_operating_mode_dtr0,
        reset_memory_bank_dtr0,
        identify_device,
        reserved26,
        reserved27,
        reserved28,
        reserved29,
        set_max_level_dtr0,
        set_min_level_dtr0,
        set_system_failure_level_dtr0,
        set_power_on_level_dtr0,
        set_fade_time_dtr0,
        set_fade_rate_dtr0,
        set_ext_fata_time_dtr0,
        reserved31,
        reserved32,
        reserved33,
        reserved34,
        reserved35,
        reserved36,
        reserved37,
        reserved38,
        reserved39,
        reserved3A,
        reserved3B,
        reserved3C,
        reserved3D,
        reserved3E,
        reserved3F,
        /// <summary>
        /// Each set_sceneN_dtr0 equals 64 + N, so set_scene3_dtr0 is 67.
        /// </summary>
        set_scene0_dtr0,
        set_scene1_dtr0,
        set_scene2_dtr0,
        set_scene3_dtr0,
        set_scene4_dtr0,
        set_scene5_dtr0,
        set_scene6_dtr0,
        set_scene7_dtr0,
        set_scene8_dtr0,
        set_scene9_dtr0,
        set_scene10_dtr0,
        set_scene11_dtr0,
        set_scene12_dtr0,
        set_scene13_dtr0,
        set_scene14_dtr0,
        set_scene15_dtr0,
        /// <summary>
        /// Each remove_sceneN equals 80 + N.
        /// </summary>
        remove_scene0,
        remove_scene1,
        remove_scene2,
        remove_scene3,
        remove_scene4,
        remove_scene5,
        remove_scene6,
        remove_scene7,
        remove_scene8,
        remove_scene9,
        remove_scene10,
        remove_scene11,
        remove_scene12,
        remove_scene13,
        remove_scene14,
        remove_scene15,
        /// <summary>
        /// Each add_groupN equals 96 + N, so add_group10 is 106.
        /// </summary>
        add_group0,
        add_group1,
        add_group2,
        add_group3,
        add_group4,
        add_group5,
        add_group6,
        add_group7,
        add_group8,
        add_group9,
        add_group10,
        add_group11,
        add_group12,
        add_group13,
        add_group14,
        add_group15,
        /// <summary>
        /// Each remove_groupN equals 112 + N.
        /// </summary>
        remove_group0,
        remove_group1,
        remove_group2,
        remove_group3,
        remove_group4,
        remove_group5,
        remove_group6,
        remove_group7,
        remove_group8,
        remove_group9,
        remove_group10,
        remove_group11,
        remove_group12,
        remove_group13,
        remove_group14,
        remove_group15,
        /// <summary>
        /// set_short_address_dtr0 is 128 (0x80) and enable_write_memory is 129, so reserved82 sits
        /// at 130 (0x82).
        /// </summary>
        set_short_address_dtr0,
        enable_write_memory,
        reserved82,
        reserved83,
        reserved84,
        reserved85,
        reserved86,
        reserved87,
        reserved88,
        reserved89,
        reserved8A,
        reserved8B,
        reserved8C,
        reserved8D,
        reserved8E,
        reserved8F,
        /// <summary>
        /// query_status is 144 (0x90), and the queries run consecutively from there to
        /// query_ext_fade_time at 168 (0xA8).
        /// </summary>
        query_status,
        query_control_gear_present,
        query_lamp_failure,
        query_lamp_power_on,
        query_litmit_error,
        query_reset_state,
        query_missing_short_address,
        query_version_number,
        query_content_dtr0,
        query_device_type,
        query_physical_min,
        query_power_failure,
        query_content_dtr1,
        query_content_dtr2,
        query_operating_mode,
        query_light_source_type,
        query_actual_level,
        query_max_level,
        query_min_level,
        query_pon_level,
        query_sys_failed_level,
        query_fade_time_rate,
        query_manu_speci_mode,
        query_next_device_type,
        query_ext_fade_time,
        reservedA9,
        query_control_gear_failure,
        reservedAB,
        reservedAC,
        reservedAD,
        reservedAE,
        reservedAF,
        /// <summary>
        /// Each query_sceneN_level equals 176 + N. After query_scene15_level at 191, the group,
        /// random and memory queries take 192 through 197.
        /// </summary>
        query_scene0_level,
        query_scene1_level,
        query_scene2_level,
        query_scene3_level,
        query_scene4_level,
        query_scene5_level,
        query_scene6_level,
        query_scene7_level,
        query_scene8_level,
        query_scene9_level,
        query_scene10_level,
        query_scene11_level,
        query_scene12_level,
        query_scene13_level,
        query_scene14_level,
        query_scene15_level,
        query_group0_group7,
        query_group8_group15,
        query_random_H,
        query_random_M,
        query_random_L,
        read_memory_location_dtr0_dtr1,
        reservedC6,
        reservedC7,
        reservedC8,
        reservedC9,
        reservedCA,
        reservedCB,
        reservedCC,
        reservedCD,
        reservedCE,
        reservedCF,
        reservedD0,
        reservedD1,
        reservedD2,
        reservedD3,
        reservedD4,
        reservedD5,
        reservedD6,
        reservedD7,
        reservedD8,
        reservedD9,
        reservedDA,
        reservedDB,
        reservedDC,
        reservedDD,
        reservedDE,
        reservedDF,
        /// <summary>
        /// peference_system_power is 224 (0xE0), directly after reservedDF at 223.
        /// </summary>
        peference_system_power,
        enable_current_protector,
        disable_curretn_protector,
        select_diming_curve,
        store_dtr_as_fast_fade_time,
        /// <summary>
        /// The placeholder suffixes switch to decimal here. reserved229 really is 229, just after
        /// store_dtr_as_fast_fade_time at 228, and the list ends at reserved239 with the value 239.
        /// </summary>
        reserved229,
        reserved230,
        reserved231,
        reserved232,
        reserved233,
        reserved234,
        reserved235,
        reserved236,
        query_control_gear_type,
        query_dimming_curve,
        reserved239,
    }

    public enum LOA1_OCCUPIED_EVENT
    {
        Disable,
        Go_To_Level,
    }

    /// <summary>
    /// Disable 0, OFF 1, Go_To_Level 2, Go_To_Last_Level 3, which is the same layout as
    /// Vacant_action.
    /// </summary>
    public enum LOA1_VACANT_EVENT
    {
        Disable,
        OFF,
        Go_To_Level,
        Go_To_Last_Level,
    }

    /// <summary>
    /// Lamp is 0 and is the default. Brocast is 2.
    /// </summary>
    public enum LampAddrType
    {
        Lamp,
        Group,
        Brocast,
    }

    /// <summary>
    /// OFFLine is 0, so an unset value of this type reads as OFFLine rather than OFF, which is 3.
    /// </summary>
    public enum Lamp_status
    {
        OFFLine,
        On,
        Flash,
        OFF,
    }

    /// <summary>
    /// Disable is 0, and the five thresholds take 1 through 5 in declaration order.
    /// </summary>
    public enum Light_Sensor_Sunlight_Threshold
    {
        Disable,
        Thread_2p_or_10x,
        Thread_5p_or_10x,
        Thread_8p_or_20x,
        Thread_10p_or_25x,
        Thread_15p_or_30x,
    }

    public enum Light_Sensor_Twiilight_mode
    {
        Relative_to_ligth_output,
        Absolute_Sensor_Value,
    }

    public enum Light_Sensor_Unit
    {
        Percent,
        Lux,
    }

    public enum Light_Sensor_mode
    {
        Disable,
        Regulator,
        Twiilight,
        Sunlight,
    }

    public enum LoginDeviceFunc
    {
        Occupancy_Array,
        Light_OccupancyArray_Mode1,
    }

    /// <summary>
    /// Disable 0, then Or 1, And 2 and Xor 3.
    /// </summary>
    public enum LoginDeviceLogin
    {
        Disable,
        Or,
        And,
        Xor,
    }

    public enum LoginInstanceFunc
    {
        Occupancy,
        Vacant,
    }

    public enum LoginInstancePage
    {
        empty,
        Occupancy,
    }

    /// <summary>
    /// The first seven members, Disable through Dim_down_off (0 to 6), recur with the same values
    /// in the RGBW, RGB, Tc and Xy long-push enumerations. Only their colour-specific members,
    /// which start at 7, differ.
    /// </summary>
    public enum Long_Push_Lamp_action
    {
        Disable,
        Dimming,
        Dim_up,
        Dim_down,
        Dim_on_off,
        Dim_up_on,
        Dim_down_off,
    }

    public enum Long_Push_RGBW_Lamp_action
    {
        Disable,
        Dimming,
        Dim_up,
        Dim_down,
        Dim_on_off,
        Dim_up_on,
        Dim_down_off,
        Dim_red,
        Dim_red_increase,
        Dim_red_decrease,
        Dim_green,
        Dim_green_increase,
        Dim_green_decrease,
        Dim_blue,
        Dim_blue_increase,
        Dim_blue_decrease,
        Dim_White,
        Dim_White_increase,
        Dim_White_decrease,
        /// <summary>
        /// Dim_rgb_circle is 19 here but 16 in Long_Push_RGB_Lamp_action, because that list lacks
        /// the three white members.
        /// </summary>
        Dim_rgb_circle,
    }

    public enum Long_Push_RGB_Lamp_action
    {
        Disable,
        Dimming,
        Dim_up,
        Dim_down,
        Dim_on_off,
        Dim_up_on,
        Dim_down_off,
        Dim_red,
        Dim_red_increase,
        Dim_red_decrease,
        Dim_green,
        Dim_green_increase,
        Dim_green_decrease,
        Dim_blue,
        Dim_blue_increase,
        Dim_blue_decrease,
        /// <summary>
        /// Value 16, which in Long_Push_RGBW_Lamp_action is Dim_White instead.
        /// </summary>
        Dim_rgb_circle,
    }

    /// <summary>
    /// Relay_On 1, Relay_Off 2, Relay_Toggle 3, which is the same layout as Short_Push_Relay_action
    /// and Time_event_Relay_action.
    /// </summary>
    public enum Long_Push_Relay_action
    {
        Disable,
        Relay_On,
        Relay_Off,
        Relay_Toggle,
    }

    public enum Long_Push_Tc_Lamp_action
    {
        Disable,
        Dimming,
        Dim_up,
        Dim_down,
        Dim_on_off,
        Dim_up_on,
        Dim_down_off,
        /// <summary>
        /// The colour-temperature members take 7 through 10, with Dim_To_Warm last at 10.
        /// </summary>
        Dim_Tc,
        Dim_Tc_Colder,
        Dim_Tc_Warmer,
        Dim_To_Warm,
    }

    public enum Long_Push_Xy_Lamp_action
    {
        Disable,
        Dimming,
        Dim_up,
        Dim_down,
        Dim_on_off,
        Dim_up_on,
        Dim_down_off,
        /// <summary>
        /// Dim_X is 7 and Dim_Y is 8.
        /// </summary>
        Dim_X,
        Dim_Y,
    }

    /// <summary>
    /// This has the same three-member layout as Occupancy_Sensor_mode, so values 0 to 2 match
    /// between the two.
    /// </summary>
    public enum Occupancy_Sensor_Relay_mode
    {
        Disable,
        Occupancy_mode,
        Motion_mode,
    }

    public enum Occupancy_Sensor_mode
    {
        Disable,
        Occupancy_mode,
        Motion_mode,
    }

    /// <summary>
    /// Undefined_type is 0, so it is the default value of an unset field.
    /// </summary>
    public enum Output_Type
    {
        Undefined_type,
        Lamp,
        Group,
        Relay,
    }

    public enum Process_Status
    {
        Start,
        On,
        Finish,
    }

    public enum Project_Secret_Type
    {
        Set,
        Login,
        CHange,
        admin_Change,
    }

    /// <summary>
    /// Both values are explicit, so declaring them out of order has no effect. No member is 0, so
    /// the default value of this type names none of them.
    /// </summary>
    public enum Read_MCU_Data_Error_Type
    {
        Get_Bus_fail = 6,
        Bus_Conflict = 5,
    }

    public enum RealDeiveTb
    {
        Addr,
        Remark,
    }

    /// <summary>
    /// Shares names with RealInsTb at different values: Index is 1 here but 0 there, Type 2 against
    /// 1, and Addr 3 against addr 2.
    /// </summary>
    public enum RealInsDragVirSty
    {
        Fcode,
        Index,
        Type,
        Addr,
    }

    public enum RealInsTb
    {
        Index,
        Type,
        addr,
    }

    /// <summary>
    /// Addr is 2 and Type is 3 here, while RealLampTb has Addr 0 and Type 1. VirLampDragRealSty
    /// repeats this exact layout.
    /// </summary>
    public enum RealLampDragVirSty
    {
        Fcode,
        Row,
        Addr,
        Type,
    }

    public enum RealLampTb
    {
        Addr,
        Type,
        Remark,
    }

    public enum Relay_PowerOn_Behavior
    {
        off,
        on,
    }

    /// <summary>
    /// The struct uses default sequential layout with an int, a 16-byte Guid and two more ints.
    /// With the Guid aligned on 4 bytes there is no padding, so the size is 4 + 16 + 4 + 4 = 28
    /// bytes.
    /// </summary>
    public struct SP_DEVICE_INTERFACE_DATA
    {
        public int cbSize;
        public Guid interfaceClassGuid;
        public int flags;
        public int reserved;
    }

    /// <summary>
    /// Pack = 2 keeps the int and the short adjacent with no trailing padding, so the struct is 4 +
    /// 2 = 6 bytes. Default packing would round it up to 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    internal struct SP_DEVICE_INTERFACE_DETAIL_DATA
    {
        internal int cbSize;
        internal short devicePath;
    }

    /// <summary>
    /// Values start at 1, so the default value 0 names no member.
    /// </summary>
    public enum Scan_DALI_BUS_Error_State
    {
        Timeout = 1,
        ReceiverError = 2,
        PortOccupied = 3,
    }

    /// <summary>
    /// The members are declared out of order, but their explicit values run 0 to 5: Text 0, Type 1,
    /// Scene 2, Light 3, Colour 4, Name 5.
    /// </summary>
    public enum SceneAddDgv
    {
        Text = 0,
        Light = 3,
        Colour = 4,
        Type = 1,
        Scene = 2,
        Name = 5,
    }

    /// <summary>
    /// Text, Type and Scene match SceneAddDgv, but Name is 3 here against 5 there.
    /// </summary>
    public enum SceneNotAddDgv
    {
        Text,
        Type,
        Scene,
        Name,
    }

    /// <summary>
    /// These are byte constants rather than an enumeration, so they compare with byte values
    /// without a cast. Their values are compiled into the code that uses them.
    /// </summary>
    public static class Sequence_Combox_BusID_Index
    {
        public const byte DISABLE = 0;
        public const byte BUS_A = 1;
        public const byte BUS_B = 2;
        public const byte RELAY = 3;
    }

    public static class Sequence_Combox_Coulor_Type_Index
    {
        public const byte NORMAL_DIMMING = 0;
        public const byte COLOUR_TEMPERARURE = 1;
        public const byte XY = 2;
        public const byte RGB = 3;
        public const byte RGBW = 4;
    }

    /// <summary>
    /// NO_CHANGE is 0 and NO_FADE is 1. The fifteen named steps fill 2 through 16 consecutively, in
    /// ascending order of their name suffixes.
    /// </summary>
    public static class Sequence_Combox_Fade_Time_Index
    {
        public const byte FADE_TIME_NO_CHANGE = 0;
        public const byte FADE_TIME_NO_FADE = 1;
        public const byte FADE_TIME_0_7 = 2;
        public const byte FADE_TIME_1_0 = 3;
        public const byte FADE_TIME_1_4 = 4;
        public const byte FADE_TIME_2_0 = 5;
        public const byte FADE_TIME_2_8 = 6;
        public const byte FADE_TIME_4_0 = 7;
        public const byte FADE_TIME_5_7 = 8;
        public const byte FADE_TIME_8_0 = 9;
        public const byte FADE_TIME_11_3 = 10;
        public const byte FADE_TIME_16_0 = 11;
        public const byte FADE_TIME_22_6 = 12;
        public const byte FADE_TIME_32_0 = 13;
        public const byte FADE_TIME_45_3 = 14;
        public const byte FADE_TIME_64_0 = 15;
        public const byte FADE_TIME_90_5 = 16;
    }

    /// <summary>
    /// BROCAST is 0 and each GROUPn equals n + 1, so GROUP5 is 6 and GROUP15 is 16.
    /// </summary>
    public static class Sequence_Combox_Lamp_Index
    {
        public const byte BROCAST = 0;
        public const byte GROUP0 = 1;
        public const byte GROUP1 = 2;
        public const byte GROUP2 = 3;
        public const byte GROUP3 = 4;
        public const byte GROUP4 = 5;
        public const byte GROUP5 = 6;
        public const byte GROUP6 = 7;
        public const byte GROUP7 = 8;
        public const byte GROUP8 = 9;
        public const byte GROUP9 = 10;
        public const byte GROUP10 = 11;
        public const byte GROUP11 = 12;
        public const byte GROUP12 = 13;
        public const byte GROUP13 = 14;
        public const byte GROUP14 = 15;
        public const byte GROUP15 = 16;
    }

    public enum Sequence_Light_Scene
    {
        LightValue,
        Scene,
    }

    public enum Sequence_Transition
    {
        fixed_period,
        times,
    }

    /// <summary>
    /// Go_to_level is 2 and Go_to_Scene is 3 here. In the colour short-push enumerations,
    /// Go_to_level_and_X comes first, so Go_to_level becomes 3, Go_to_Scene 5 and Lock_Motion 8
    /// instead of 6.
    /// </summary>
    public enum Short_Push_Lamp_action
    {
        Disable,
        OFF,
        Go_to_level,
        Go_to_Scene,
        Toggle_level,
        Toggle_Scene,
        Lock_Motion,
        Unlock_Motion,
        Toggle_Motion,
    }

    /// <summary>
    /// The RGB, Tc and Xy short-push enumerations share this eleven-member layout position for
    /// position, so Toggle_Motion is 10 in each.
    /// </summary>
    public enum Short_Push_RGBW_Lamp_action
    {
        Disable,
        OFF,
        Go_to_level_and_Colour,
        Go_to_level,
        Go_to_Colour,
        Go_to_Scene,
        Toggle_level_Colour,
        Toggle_Scene,
        Lock_Motion,
        Unlock_Motion,
        Toggle_Motion,
    }

    public enum Short_Push_RGB_Lamp_action
    {
        Disable,
        OFF,
        Go_to_level_and_Colour,
        Go_to_level,
        Go_to_Colour,
        Go_to_Scene,
        Toggle_level_Colour,
        Toggle_Scene,
        Lock_Motion,
        Unlock_Motion,
        Toggle_Motion,
    }

    public enum Short_Push_Relay_action
    {
        Disable,
        Relay_On,
        Relay_Off,
        Relay_Toggle,
    }

    /// <summary>
    /// Sequence_Start 1, Sequence_Stop 2, Sequence_Toggle 3, which is the same layout as
    /// Time_event_Sequence_action.
    /// </summary>
    public enum Short_Push_Sequence_action
    {
        Disable,
        Sequence_Start,
        Sequence_Stop,
        Sequence_Toggle,
    }

    public enum Short_Push_Tc_Lamp_action
    {
        Disable,
        OFF,
        Go_to_level_and_Tc,
        Go_to_level,
        Go_to_Tc,
        Go_to_Scene,
        Toggle_level_Tc,
        Toggle_Scene,
        Lock_Motion,
        Unlock_Motion,
        Toggle_Motion,
    }

    public enum Short_Push_Xy_Lamp_action
    {
        Disable,
        OFF,
        Go_to_level_and_Colour,
        Go_to_level,
        Go_to_Colour,
        Go_to_Scene,
        Toggle_level_Colour,
        Toggle_Scene,
        Lock_Motion,
        Unlock_Motion,
        Toggle_Motion,
    }

    public enum Slider_Lamp_action
    {
        Disable,
        Slider_level,
    }

    /// <summary>
    /// The constants are grouped by tens: level 0, Tc 10, colour channels 20 to 24, and x and y at
    /// 30 and 31. They do not coincide with the Slider_*_Lamp_action values; for example,
    /// Slider_Red is 2 there but SLIDER_RED is 20.
    /// </summary>
    public static class Slider_Method
    {
        public const byte SLIDER_LEVEL = 0;
        public const byte SLIDER_Tc = 10;
        public const byte SLIDER_RED = 20;
        public const byte SLIDER_GREEN = 21;
        public const byte SLIDER_BLUE = 22;
        public const byte SLIDER_WHITE = 23;
        public const byte SLIDER_RGB = 24;
        public const byte SLIDER_X = 30;
        public const byte SLIDER_Y = 31;
    }

    /// <summary>
    /// Slider_White is 5 and Slider_RGB is 6 here, while Slider_RGB_Lamp_action has no white member
    /// and puts Slider_RGB at 5.
    /// </summary>
    public enum Slider_RGBW_Lamp_action
    {
        Disable,
        Slider_level,
        Slider_Red,
        Slider_Green,
        Slider_Blue,
        Slider_White,
        Slider_RGB,
    }

    public enum Slider_RGB_Lamp_action
    {
        Disable,
        Slider_level,
        Slider_Red,
        Slider_Green,
        Slider_Blue,
        Slider_RGB,
    }

    public enum Slider_Tc_Lamp_action
    {
        Disable,
        Slider_level,
        Slider_Tc,
    }

    public enum Slider_Xy_Lamp_action
    {
        Disable,
        Slider_level,
        Slider_x,
        Slider_y,
    }

    /// <summary>
    /// Month_1 is set to 1, so each member equals its month number up to Month_12 = 12. The default
    /// value 0 names no member.
    /// </summary>
    public enum SummerTime_Month
    {
        Month_1 = 1,
        Month_2,
        Month_3,
        Month_4,
        Month_5,
        Month_6,
        Month_7,
        Month_8,
        Month_9,
        Month_10,
        Month_11,
        Month_12,
    }

    /// <summary>
    /// The weeks run from 1 to 5, with LastWeek as 5, and 0 names no member.
    /// </summary>
    public enum SummerTime_OffsetWeek
    {
        FirstWeek = 1,
        SecondWeek,
        ThreeWeek,
        FourthWeek,
        LastWeek,
    }

    /// <summary>
    /// Week_7 is 0, then Week_1 through Week_6 take 1 through 6, so every suffix except Week_7's
    /// matches its value.
    /// </summary>
    public enum SummerTime_Week
    {
        Week_7,
        Week_1,
        Week_2,
        Week_3,
        Week_4,
        Week_5,
        Week_6,
    }

    /// <summary>
    /// Idle is 0, so it is the default, and the modes run to Current_Set at 15.
    /// </summary>
    public enum System_Operating_Mode
    {
        Idle,
        Bus_Searching,
        Down_Load,
        Effect_Upload,
        Lamp_Test,
        Firmware_Update,
        ClickTree_Read,
        ClickTree_Write,
        Config_Address,
        Firmware_Update_Reset,
        Group_Write_Scene_Para,
        Connect_USB_TCP,
        Wait_Template,
        Wait_Disable_Controller,
        Change_Admin_Psw,
        Current_Set,
    }

    /// <summary>
    /// Timeout is 0, so an unset value reads as Timeout rather than Done. Every value, including
    /// 254 and 255, fits in a byte.
    /// </summary>
    public enum Through_DALI_BUS_State
    {
        Timeout = 0,
        Done = 1,
        Error = 2,
        ShortCir = 3,
        NoShortCir = 4,
        connectFail = 254,
        NotReply = 255,
    }

    public enum Time_event_CombinaOupt_action
    {
        Disable,
        Start,
    }

    public enum Time_event_Hcl_action
    {
        Disable,
        Start,
        Stop,
    }

    public enum Time_event_RGBW_action
    {
        Disable,
        Off,
        Go_to_level_Colour,
        Go_to_scene,
    }

    public enum Time_event_RGB_action
    {
        Disable,
        Off,
        Go_to_level_Colour,
        Go_to_scene,
    }

    public enum Time_event_Relay_action
    {
        Disable,
        Relay_on,
        Relay_off,
        Relay_Toggle,
    }

    public enum Time_event_Sequence_action
    {
        Disable,
        Sequence_Start,
        Sequence_Stop,
        Sequence_Toggle,
    }

    public enum Time_event_Tc_action
    {
        Disable,
        Off,
        Go_to_level_Tc,
        Go_to_scene,
    }

    public enum Time_event_Xy_action
    {
        Disable,
        Off,
        Go_to_level_Colour,
        Go_to_scene,
    }

    /// <summary>
    /// Disable 0, Off 1, Go_to_level 2, Go_to_scene 3. The RGBW, RGB, Tc and Xy time-event
    /// enumerations keep these positions, so Go_to_scene is 3 in all five.
    /// </summary>
    public enum Time_event_action
    {
        Disable,
        Off,
        Go_to_level,
        Go_to_scene,
    }

    public static class Toggle_Method
    {
        public const byte TOGGLE_LEVEL = 0;
        public const byte TOGGLE_SCENE = 1;
    }

    public enum Type_Version_Error
    {
        Disable,
        Type_Error,
        Version_Error,
    }

    public enum USB_Diag_Type
    {
        Disable,
        Global_Diag,
    }

    public enum USB_Direction
    {
        To_MCU,
        Form_MCU,
    }

    public enum Vacant_action
    {
        Disable,
        OFF,
        Go_to_level,
        Go_to_last_lvel,
    }

    /// <summary>
    /// Addr is 4 here and in VirInsTab, VirLampTb and VirInsDragRealSty, but 3 in VirDeviceTb.
    /// </summary>
    public enum VirConbinaLampTb
    {
        Step,
        Name,
        Type,
        Status,
        Addr,
    }

    public enum VirDeviceTb
    {
        Name,
        Type,
        Status,
        Addr,
    }

    public enum VirInsDragRealSty
    {
        Fcode,
        Row,
        Index,
        Type,
        Addr,
    }

    public enum VirInsTab
    {
        Index,
        Name,
        Type,
        Status,
        Addr,
    }

    public enum VirLampDragRealSty
    {
        Fcode,
        Row,
        Addr,
        Type,
    }

    public enum VirLampTb
    {
        Name,
        Type,
        Status,
        Group,
        Addr,
    }

    /// <summary>
    /// TCP is 0, so the default value of this type is TCP rather than None, which is 2.
    /// </summary>
    public enum connectType
    {
        TCP,
        USB,
        None,
    }

    public enum ipAdressMode_Flag
    {
        DHCP,
        Static,
    }

    public enum ipOperationMode
    {
        Read,
        Write,
    }

    public enum summerOperationMode
    {
        Read,
        Write,
    }

    public enum switchSceneBtn
    {
        Save,
        Download,
    }
}

namespace DLC02
{
    /// <summary>State of the mouse button over the xy chart in DT8TwSetValueDialog.</summary>
    public enum MouseStatus
    {
        /// <summary>
        /// Off is 0 and is the value of an unset field of this type.
        /// </summary>
        Off,
        MouseDown,
        MouseUp,
    }
}
