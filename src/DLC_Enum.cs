/*
 * Declares the shared numeric vocabulary of the controller tool. It covers frame function and
 * read-command codes, DALI colour-gear and input-device command numbers, and effect, button and
 * sensor actions. It also holds bus and HID result codes, plus layouts matching Win32 device
 * structures and the COM message-filter interface. There is no logic here: every member is a
 * number that other code compares against or emits, so a member's value, not its name, is what
 * counts. Members without an explicit value take the previous value plus one, starting at zero, so
 * their order is part of their meaning.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DLC02
{
    /// <summary>
    /// Has no zero member, so default(Background_Special) is an unnamed 0 rather than
    /// Background_Grey.
    /// </summary>
    public enum Background_Special
    {
        Background_Grey = 245   //浅灰
    }

    public enum BusChose
    {
        BusA = 0,
        BusB = 1
    }

    /// <summary>
    /// Button_CombinaOut_Action and Button_HCL_Action share Disable = 0 and Start = 1; only the HCL
    /// form names Stop = 2, so a stored 2 has a name in one enum and not the other.
    /// </summary>
    public enum Button_CombinaOut_Action
    {
        Disable = 0,
        Start = 1,
    }

    public enum Button_HCL_Action
    {
        Disable = 0,
        Start = 1,
        Stop = 2
    }

    public enum Button_Lock_Type
    {
        Disable = 0,
        Short = 1,
        Double = 2,
    }

    public enum Button_Unlock_type
    {
        Disable = 0,
        Manual = 1,
        Auto = 2
    }

    /// <summary>
    /// Values are indexes, not minutes: MIN_30 is stored as 2, so a minute count has to be mapped
    /// from the member, not read from the number.
    /// </summary>
    public enum CORRECTION_TIME
    {
        MIN_2 = 0,
        MIN_10 = 1,
        MIN_30 = 2,
    }

    public enum Cancel_DALI_Process
    {
        Cancel_Upload = 0,
        Cancel_Scan_Init = 1,
        Cancel_Lamp_Exten = 2,
    }

    /// <summary>
    /// Values 11–14 and 26 have no member, so casting such a function byte to this enum yields an
    /// unnamed value that matches none of the named cases.
    /// </summary>
    public enum Com_FunByte
    {
        pass_through = 0,
        addressing = 1, // "Addressing";
        setEffect = 2,//"setEffect";
        ErrTip = 3,//"错误提示";
        readAllEff = 4,
        clearAllEff = 5,//"Clear all effects";
        setSysTime = 6,//"Set sys time";
        readDLCInfo = 7,//"Read DLC info";
        resetDLC = 8,//"Reset DLC";
        firmwareUpgrade = 9,
        pass_through_Not = 10,
        Set_Sequence_Step = 15,
        read_Sequence_Step = 16,
        Cancel_DALI_Process = 17,
        pass_throght_state = 18,
        Daylight_saving = 19,
        Set_Relay_Para = 20,
        Set_Effect_Size = 21,
        Upload_Effect_Size = 22,
        Start_Monitor = 23,
        Query_Monitor = 24,
        Scan_State = 25,
        Download_Link_Relation = 27,
        Upload_Vir_Real_Relation = 28,
        Set_Connenct_ID = 29,
        Set_Random_And_Key = 30,
        Set_Password = 31,
        Set_Disconnect = 32,
    }


    /// <summary>
    /// Like CombinaOutpPage, 0 marks an empty slot, so a freshly allocated array of either enum
    /// reads as all empty.
    /// </summary>
    public enum CombinaLampType
    {
        Empty = 0,
        Lamp = 1,
        Group = 2
    }

    public enum CombinaOutpFunc
    {
        Go_To_Level = 0,
        Go_To_Scene = 1
	}

    public enum CombinaOutpPage
    {
        empty = 0,
        Lamp = 1,
        Relay = 2
    }

    /// <summary>
    /// On is 0 here, while Detection_Relay_action and Double_Push_Relay_action use 0 for Disable
    /// and 1 for relay on, so relay actions cannot be copied between these enums by number.
    /// </summary>
    public enum CombinaOutpRelayAc
    {
        On = 0,
        Off = 1
    }

    /// <summary>
    /// Idle = 0 is both the default and the no-error state. Not every other value is a failure:
    /// Device_Addr_Set_OK = 7 reports success, so a failure test has to exclude it as well as Idle.
    /// </summary>
    public enum Communication_Error_Flag
    {
        Idle = 0,

        Time_Out = 1,  //请求没有得到设备应答
        Read_Error = 2,  //应答了请求，但校验不正确
        Upload_effect_Error = 3,  //校准LED灯用的效果时出错
        Download_Over_Size = 4,  //下载效果失败：设备报告超范围
        Device_NO_Found = 5,  //检索设备失败：总线上没找到设备
        Device_Add_Is_Exist = 6,  //设置设备短地址失败：地址冲突
        Device_Addr_Set_OK = 7,  //设备地址设置成功

        Device_Addr_Set_Fail = 8,  //设备地址设置失败：未知原因
        Address_Conflit_And_Cancel = 9, //地址冲突，没有进行重新分配
        Address_Is_Over_64 = 10, //地址超上限了
        Upload_Effect_Lamp_Miss = 11,  //校准LED灯用到的效果时,缺少了某些地址的报告
        MCU_NO_Report_SPECIAL = 12,//MCU没有上报异常
        Close_Face_No_Err = 13,//关闭界面无错误
        DLC_AC_Power_Off = 14,//交流电断掉
        /// <summary>
        /// Values run without gaps from 0 to 49; each code keeps its own explicit number, so new
        /// codes can be appended after 49 without shifting existing ones.
        /// </summary>
        Scan_Get_Bus_Fail = 15,
        Scan_Bus_Confict = 16,
        Scan_Lamp_Read_Error = 17,
        Scan_Device_Read_Error = 18,
        Upload_Effect_Wait_Timeout = 19,
        Upload_Sequence_Wait_Timeout = 20,
        Upload_Effect_Seize_Wait_Timeout = 21,
        Upload_Effect_Relation_Error = 22,
        Read_Lamp_BackGround_Error = 23,
        Read_Lamp_BackGround_Timeout = 24,
        Read_Device_BackGround_Error = 25,
        Read_Device_BackGround_Timeout = 26,
        Read_Instance_Test_Error = 27,
        Read_Instance_Test_Timeout = 28,
        Read_Relay_Info_Error = 29,
        download_Lamp_Error = 30,
        download_Device_Error = 31,
        download_Clear_Effect_Error = 32,
        download_Effect_Relay_Error = 33,
        download_Effect_Crast_Error = 34,
        download_Effect_Group_Error = 35,
        download_Effect_Lamp_Error = 36,
        download_Effect_Sequence_Error = 37,
        download_Sequence_Info_Error = 38,
        download_Relay_Info_Error = 39,
        download_InstanceType_Info_Error = 40,
        download_Effect_combination_output_Error = 41,
        download_Effect_Hcl_Error = 42,
        Write_Lamp_Info_Error = 43,
        Write_Failed = 44,
        Write_Template_fail_No_Color = 45,
        Write_Template_fail_No_Color_Note = 46,
        Write_Template_No_Lamp = 47,
        Reconnect_Failed = 48,
        Calibration_No_device = 49,

    }

    /// <summary>
    /// Controller_KN is 0, so default(Controler_Type) and any zeroed field read as Controller_KN,
    /// not Controller.
    /// </summary>
    public enum Controler_Type
    {
        Controller = 1,
        Controller_KN = 0

    }
    /// <summary>
    /// Sequential layout of three 32-bit ints matching the Win32 device-broadcast header; dbcc_size
    /// holds the size of the whole structure and dbcc_devicetype tells which larger structure the
    /// header begins.
    /// </summary>
    public struct DEV_BROADCAST_HDR
    {
        public int dbcc_size;
        public int dbcc_devicetype;
        public int dbcc_reserved;
    }

    /// <summary>
    /// Values are the Win32 SetupAPI DIGCF bits, distinct powers of two meant to be OR-ed; without
    /// a [Flags] attribute a combination such as DIGCF_PRESENT | DIGCF_DEVICEINTERFACE = 18 has no
    /// member name and ToString gives "18".
    /// </summary>
    public enum DIGCF
    {
        DIGCF_DEFAULT = 1,
        DIGCF_PRESENT = 2,
        DIGCF_ALLCLASSES = 4,
        DIGCF_PROFILE = 8,
        DIGCF_DEVICEINTERFACE = 16
    };

    public enum DLC02_State
    {
        Normal = 0,
        Bootloader = 1
    }

    /// <summary>
    /// 4–6 are unassigned, so the numbers jump from Read_Bus_Info = 3 to Read_IP_Address = 7.
    /// </summary>
    public enum DLC_Command
    {
        Read_Version = 0,
        Read_GTIN = 1,
        Read_ID = 2,

        Read_Bus_Info = 3,

        Read_IP_Address = 7,
        Read_Mac_address = 8,

        Read_Effect_Over = 9,
        Read_Device_Type = 10,
        Read_HardWare_Version = 11,
        Read_Summer_Time = 12,
        Read_Relay_Info = 13,

        Read_Connect_ID = 14,
        Read_Random_Code = 15
    }

    /// <summary>
    /// Members share bits: 0x80, 0x81, 0x82 and 0xF1–0xF3 all have the 0x80 bit set, so a bitwise
    /// test for 0x80 matches six members; equality is needed to tell them apart.
    /// </summary>
    public enum DT8_ColorMode
    {
        TheDeviceIsDT6 = 0x00,
        xy_Coordinate = 0x10,
        Temperature_Tc = 0x20,
        Colour_RGBWAF = 0x80,
        RGB = 0x81,
        RGBW = 0x82,
        Combina_Temperature_Tc = 0xF1,
        Combina_RGB = 0xF2,
        Combina_RGBW = 0xF3,

    }

    public enum DT8_ColorMode_Feature
    {
        xy_coordinate = 0x01,
        Colour_Tc = 0x02,
        Number_RGBWAF_Channel = 0xE0,
        Number_RGB_Channel = 0x03,
        Number_RGBW_Channel = 0x04
    }

    /// <summary>
    /// From 0xE0 to 0xFF the numbers follow the DALI device type 8 extended command numbering, so
    /// each must match the gear's command number exactly.
    /// </summary>
    public enum DT8_LED_command
    {
        Start = 0xDF,
        set_temporary_x_coordinate = 0xE0,
        set_temporary_y_coordinate = 0xE1,
        activate = 0xE2,
        x_coordinate_step_up = 0xE3,
        x_coordinate_step_down = 0xE4,
        y_coordinate_step_up = 0xE5,
        y_coordinate_step_down = 0xE6,
        set_temporary_colour_temperature_Tc = 0xE7,
        colour_temperature_Tc_step_cooler = 0xE8,
        colour_temperature_Tc_step_warmer = 0xE9,
        set_temporary_primary_n_dimlevel = 0xEA,
        set_temporary_rgb_dimlevel = 0xEB,
        set_temporary_waf_dimlevel = 0xEC,
        set_temporary_rgbwaf_control = 0xED,
        copy_report_to_temporary = 0xEE,
        Store_Tc_Step_Increment = 0xEF,
        store_ty_primary_n = 0xF0,
        store_xy_coordinate_primary_n = 0xF1,
        store_colour_temperature_Tc_limit = 0xF2,
        store_gear_features = 0xF3,
        reserved244 = 0xF4,
        assign_colour_to_linked_channel = 0xF5,
        start_auto_calibration = 0xF6,
        query_gear_features = 0xF7,
        query_colour_status = 0xF8,
        query_colour_type_features = 0xF9,
        query_colour_value = 0xFA,
        query_rgbwaf_control = 0xFB,
        query_assigned_colour = 0xFC,
        reserved253 = 0xFD,
        reserved254 = 0xFE,
        query_extended_version_number = 0xFF,
        /// <summary>
        /// 0x110 is 272, the only member above 0xFF, so unlike the others it does not fit in one
        /// byte.
        /// </summary>
        enable_device_type_8 = 0x110,
    }

    public enum Detection_Relay_action
    {
        Disable = 0,
        Relay_on = 1,
        Relay_off = 2,
    }

    /// <summary>
    /// Go_to_Scene is 4 here but 3 in Double_Push_Lamp_action, so detection and double-push
    /// settings cannot share raw values.
    /// </summary>
    public enum Detection_action
    {
        Disable = 0,
        OFF = 1,
        Go_to_level = 2,
        Go_to_last_lvel = 3,
        Go_to_Scene = 4
    }

    /// <summary>
    /// None = 0 is the default; logical items such as TimeEvent, Sequence, Combination_output and
    /// HCL share one numbering with lamps, input devices and relays.
    /// </summary>
    public enum Device_Type
    {
        None = 0,
        Lamp = 1,
        Input_device = 2,
        Relay = 3,
        TimeEvent = 4,
        Sequence = 5,
        Combination_output = 6,
        HCL = 7,
    }

    public enum Device_Type_DT
    {
        /// <summary>
        /// Values equal the DALI device type numbers 6 and 8, so the enum compares directly with a
        /// device type number.
        /// </summary>
        DT6 = 0x06,
        DT8 = 0x08
    }

    public enum DimCurveType
    {
        Log = 0,
        Liner = 1,
    }

    /// <summary>
    /// Byte constants in two bands, 0–5 for level steps and 10–13 for colour-temperature steps,
    /// with 6–9 unassigned; as consts they are inlined at each use, so changing one means
    /// recompiling every assembly that uses it.
    /// </summary>
    public static class Dimming_Method
    {
        public const byte DIMMING = 0;
        public const byte DIMMING_UP = 1;
        public const byte DIMMING_DOWN = 2;
        public const byte DIMMING_ON_OFF = 3;
        public const byte DIMMING_UP_ON = 4;
        public const byte DIMMING_DOWN_OFF = 5;

        public const byte DIMMING_Tc = 10;
        public const byte DIMMING_Tc_COLDER = 11;
        public const byte DIMMING_Tc_WARMER = 12;
        public const byte DIMMING_To_WARM = 13;
    }

    /// <summary>
    /// The Double_Push_ enums differ in numbering: this plain-lamp form has no colour action, so
    /// Go_to_Scene is 3 and Lock_Motion 4, while in the RGB, RGBW, Tc and Xy forms Go_to_Scene is 4
    /// and Lock_Motion 5; an action moved between lamp kinds must be mapped by member, not by
    /// number.
    /// </summary>
    public enum Double_Push_Lamp_action
    {
        Disable = 0,
        OFF = 1,
        Go_to_level = 2,
        Go_to_Scene = 3,
        Lock_Motion = 4,
        Unlock_Motion = 5,
        Toggle_Motion = 6
    }

    /// <summary>
    /// The RGB, RGBW and Xy forms have identical names and values 0–7; the Tc form differs only in
    /// naming value 3 Go_to_level_and_Tc.
    /// </summary>
    public enum Double_Push_RGBW_Lamp_action
    {
        Disable = 0,
        OFF = 1,
        Go_to_level = 2,
        Go_to_level_and_Colour = 3,
        Go_to_Scene = 4,
        Lock_Motion = 5,
        Unlock_Motion = 6,
        Toggle_Motion = 7
    }

    public enum Double_Push_RGB_Lamp_action
    {
        Disable = 0,
        OFF = 1,
        Go_to_level = 2,
        Go_to_level_and_Colour = 3,
        Go_to_Scene = 4,
        Lock_Motion = 5,
        Unlock_Motion = 6,
        Toggle_Motion = 7
    }

    public enum Double_Push_Relay_action
    {
        Disable = 0,
        Relay_On = 1,
        Relay_Off = 2,
        Relay_Toggle = 3
    }

    public enum Double_Push_Sequence_action
    {
        Disable = 0,
        Sequence_Start = 1,
        Sequence_Stop = 2,
        Sequence_Toggle = 3,
    }

    public enum Double_Push_Tc_Lamp_action
    {
        Disable = 0,
        OFF = 1,
        Go_to_level = 2,
        Go_to_level_and_Tc = 3,
        Go_to_Scene = 4,
        Lock_Motion = 5,
        Unlock_Motion = 6,
        Toggle_Motion = 7
    }

    public enum Double_Push_Xy_Lamp_action
    {
        Disable = 0,
        OFF = 1,
        Go_to_level = 2,
        Go_to_level_and_Colour = 3,
        Go_to_Scene = 4,
        Lock_Motion = 5,
        Unlock_Motion = 6,
        Toggle_Motion = 7
    }

    public enum Effect_Color_Mode
    {
        Normal_Dimming = 0,
        Color_Tc = 1,
        Color_Xy = 2,
        Color_Rgb = 3,
        Color_Rgbw = 4
    }

    /// <summary>
    /// Codes 0x01–0x11 run consecutively, then a second block starts at 0x20; 0x00 and 0x12–0x1F
    /// are unassigned.
    /// </summary>
    public static class Effect_Function
    {
        public const byte ON = 0x01;
        public const byte OFF = 0x02;
        public const byte DIMMING_RELATIVE = 0x03;
        public const byte TOGGLE = 0x04;
        public const byte DALI_COMMAND = 0x05;
        public const byte REGULATOR = 0x06;
        public const byte DIMMING_ABSOLUTELY = 0x07;
        public const byte LOCK_MOTION = 0x08;
        public const byte UNLOCK_MOTION = 0x09;
        public const byte TOGGLE_MOTION = 0x0A;
        public const byte OCCUPY_CMD = 0x0B;
        public const byte SLIDER = 0x0C;
        public const byte MOVEMENT_CMD = 0x0D;
        public const byte OCCUPY_RELAY_ON_CMD = 0x0E;
        public const byte OCCUPY_RELAY_OFF_CMD = 0x0F;
        public const byte MOVEMENT_RELAY_ON_CMD = 0x10;
        public const byte MOVEMENT_RELAY_OFF_CMD = 0x11;

        public const byte SEQUENCE_STAR_STOP_CMD = 0x20;
        public const byte TWIILIGHT_MODE = 0x21;
        public const byte SUNLIGHT_MODE = 0x22;
        public const byte HCL_CMD = 0x23;
    }

    /// <summary>
    /// 1024+512+128 is folded at compile time to 1664; being an enum member, it needs a cast to int
    /// before use in arithmetic or size comparisons.
    /// </summary>
    public enum Effect_MCU_Size
    {
        Effect_Mcu_Max_size = 1024+512+128
    }
    public enum Effect_Size
    {
        Send = 0,
        Real = 1,
        Virtual = 2
    }

    /// <summary>
    /// Like Enable_Summer_Time, Disable is 0 and Enable 1, so a bool maps to either as (b ? 1 : 0).
    /// </summary>
    public enum EnableOrDis
    {
        Disable = 0,
        Enable = 1,
    }

    public enum Enable_Summer_Time
    {
        Disable = 0,
        Enable = 1
    }

    public enum Enum_ConbinaVirLampColour
    {
        Red = 0,
        Green = 1,
        Blue = 2,
        White = 3,
        Cold = 4,
        Warm = 5,
    }

    /// <summary>
    /// Implicit ordinals run from Ins = 0 to Setting = 4; inserting or reordering members changes
    /// every later value.
    /// </summary>
    public enum Enum_InputDeviceInstanceGridView
    {
        Ins,
        Name,
        Type,
        Enable,
        Setting
    }

    public enum Enum_Relation_Type
    {
        Lamp = 0,
        Combina = 1,
        Device = 2
    }

    /// <summary>
    /// 2 is unassigned, with none = 3, and Reset = 0 is the default.
    /// </summary>
    public enum Enum_g_timer_mode
    {
        Reset = 0,
        LampWink = 1,
        none = 3
    }

    /// <summary>
    /// Constants overlap between groups: SHORT_PRESS and OCCUPIED are both 0x02, and
    /// PRESENCE_SENSOR, VACANT, NO_MOVEMENT and LGIN_FALSE are all 0x00. An event byte can only be
    /// named once its source group is known, and overlapping constants cannot appear as separate
    /// case labels in one switch.
    /// </summary>
    public static class Event_Command
    {
        public const byte SHORT_PRESS = 0x02;
        public const byte DOUBLE_PRESS = 0x05;
        public const byte LONG_PRESS_START = 0x09;
        public const byte LONG_PRESS = 0x0B;
        public const byte LONG_PRESS_END = 0x0C;
        public const byte MOVEMENT_SENSOR = 0x08;

        /// <summary>
        /// Presence and movement values are numbered from 0x00 again, independently of the button
        /// codes above.
        /// </summary>
        public const byte PRESENCE_SENSOR = 0x00;
        public const byte STILL_OCCUPIED = 0x06;
        public const byte OCCUPIED = 0x02;
        public const byte STILL_VACANT = 0x04;
        public const byte VACANT = 0x00;
        public const byte OCCUPIED_MOVEMTN = 0x03;
        public const byte MOVEMENT = 0x01;
        public const byte NO_MOVEMENT = 0x00;

        public const byte LOGIN_TRUE = 0x01;
        public const byte LGIN_FALSE = 0x00;
    }

    /// <summary>
    /// Implicit values 0–15 fit in four bits, and each step lengthens the fade by about √2; for
    /// example _2_0s = 4, _2_8s = 5 and _4_0s = 6, so the stored number is the index, not the
    /// seconds.
    /// </summary>
    internal enum Fade_Time
    {
        no_fade,
        _0_7s,
        _1_0s,
        _1_4s,
        _2_0s,
        _2_8s,
        _4_0s,
        _5_7s,
        _8_0s,
        _11_3s,
        _16_0s,
        _22_6s,
        _32_0s,
        _45_3s,
        _64_0s,
        _90_5s
    }

    /// <summary>
    /// GroupAddDgv and GroupNotAddDgv have the same members and values, Text = 0 and Name = 1, yet
    /// are distinct types that need a cast to compare.
    /// </summary>
    public enum GroupAddDgv
    {
        Text,
        Name
    }

    public enum GroupNotAddDgv
    {
        Text,
        Name
    }

    /// <summary>
    /// Layout matching the Win32 HID attributes structure; Size holds the structure size, which
    /// Marshal.SizeOf gives as 12: a 4-byte int plus three 2-byte fields padded to 4-byte
    /// alignment.
    /// </summary>
    public struct HIDD_ATTRIBUTES
    {
        public int Size;
        public UInt16 VendorID;
        public UInt16 ProductID;
        public UInt16 VersionNumber;
    }

    /// <summary>
    /// SUCCESS = 0 is also the default, so an uninitialised result reads as success.
    /// </summary>
    public enum HID_RETURN
    {
        SUCCESS = 0,
        NO_DEVICE_CONECTED = 1,
        DEVICE_NOT_FIND = 2,
        DEVICE_OPENED = 3,
        WRITE_FAILD = 4,
        READ_FAILD = 5,
        DEVICE_CHONGFU = 6,
        DEVICE_FOUND_BUT_NOT_DEVICEID = 7
    }

    /// <summary>
    /// The standard OLE message-filter interface, bound by its fixed IID; with InterfaceIsIUnknown
    /// the methods map to vtable slots in declaration order after the IUnknown methods, so they
    /// must not be reordered or removed.
    /// </summary>
    [ComImport]
    [Guid("00000016-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IOleMessageFilter
    {
        /// <summary>
        /// PreserveSig hands the native int back unchanged instead of turning a failure HRESULT
        /// into an exception, so each method's int result is exactly what COM receives.
        /// </summary>
        [PreserveSig]
        int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo);

        [PreserveSig]
        int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType);

        [PreserveSig]
        int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType);
    }

    /// <summary>
    /// The per-instance command codes below fall in separate ranges: button 0x00–0x0F, absolute
    /// 0x10–0x1F, occupancy 0x20–0x2F and light 0x30–0x3F, with set commands low in each range and
    /// queries high.
    /// </summary>
    public enum Input_Device_Absolute_command
    {
        Set_Report_Timer = 0x10,
        Set_Deadtime_Timer = 0x11,
        Query_Deadtime_Timer = 0x1D,
        Query_Report_Timer = 0x1E,
        Query_Switch = 0x1F
    }

    public enum Input_Device_Button_command
    {
        Set_Short_Timer = 0x00,
        Set_Double_Timer = 0x01,
        Set_repeat_Timer = 0x02,
        Set_Stuck_Timer = 0x03,
        Query_Short_Timer = 0x0A,
        Query_Short_Timer_Min = 0x0B,
        Query_Double_Timer = 0x0C,
        Query_Double_Timer_Min = 0x0D,
        Query_Repeat_Timer = 0x0E,
        Query_Stuck_Timer = 0x0F
    }

    public enum Input_Device_Light_command
    {
        Set_Report_Time_DTR0 = 0x30,
        Set_Hysteresis_DTR0 = 0x31,
        Set_Deadtime_Time_DTR0 = 0x32,
        Set_Hystersis_Min = 0x33,
        Query_Hystersis_Min = 0x3C,
        Query_Deadtime_Timer = 0x3D,
        Query_Report_Timer = 0x3E,
        Query_Hystersis = 0x3F
    }

    public enum Input_Device_Occupancy_command
    {
        Catch_Movement = 0x20,
        Set_Hold_Timer_DTR0 = 0x21,
        Set_Report_Timer_DTR0 = 0x22,
        Set_Deadtime_Timer_DTR0 = 0x23,
        Cancel_Hold_Timer = 0x24,
        Query_Deadtime_Timer = 0x2C,
        Query_Hold_Timer = 0x2D,
        Query_Report_Timer = 0x2E,
        Query_Catching = 0x2F
    }

    /// <summary>
    /// Members have no explicit values, so each is its declaration index: reset is 0x10,
    /// Query_device_status 0x30, Set_event_priority_DTR0 0x61 and Query_instance_type 0x80. The
    /// reservedNN placeholders hold these positions, and adding or removing any member shifts every
    /// later command number.
    /// </summary>
    public enum Input_Device_command
    {
        Identify_device,
        Reset_power_cycle_seen,
        reserved02,
        reserved03,
        reserved04,
        reserved05,
        reserved06,
        reserved07,
        reserved08,
        reserved09,
        reserved0A,
        reserved0B,
        reserved0C,
        reserved0D,
        reserved0E,
        reserved0F,
        reset,
        Reset_memory_bank_DTR0,
        reserved12,
        reserved13,
        Set_short_address_DTR0,
        Enable_write_memory,
        Enable_application_controller,
        Disable_application_controller,
        Set_operating_mode_DTR0,
        Add_device_group_0_15_DTR2_DTR1,
        Add_device_group_16_31_DTR2_DTR1,
        Remove_device_group_0_15_DTR2_DTR1,
        Remove_device_group_16_31_DTR2_DTR1,
        Start_quiescent_mode,
        Stop_quiescent_mode,
        Enable_power_cycle_notification,
        Disable_power_cycle_notification,
        Save_persistent_variables,
        reserved22,
        reserved23,
        reserved24,
        reserved25,
        reserved26,
        reserved27,
        reserved28,
        reserved29,
        reserved2A,
        reserved2B,
        reserved2C,
        reserved2D,
        reserved2E,
        reserved2F,
        Query_device_status,
        Query_application_controller_error,
        Query_input_device_error,
        Query_missing_short_address,
        Query_version_number,
        Query_number_of_instance,
        Query_content_DTR0,
        Query_content_DTR1,
        Query_content_DTR2,
        Query_random_address_H,
        Query_random_address_M,
        Query_random_address_L,
        Read_momory_location_DTR1_DTR0,
        Query_application_controller_enable,
        Query_operating_mode,
        Query_manufacturer_specific_mode,
        Query_quiescent_modet,
        Query_device_group_0_7,
        Query_device_group_8_15,
        Query_device_group_16_23,
        Query_device_group_24_31,
        Query_power_cycle_notification,
        Query_device_Capabilities,
        Query_extended_version_number_DTR0,
        Query_reset_state,
        Query_application_controller_always_active,
        reserved4A,
        reserved4B,
        reserved4C,
        reserved4D,
        reserved4E,
        reserved4F,
        reserved50,
        reserved51,
        reserved52,
        reserved53,
        reserved54,
        reserved55,
        reserved56,
        reserved57,
        reserved58,
        reserved59,
        reserved5A,
        reserved5B,
        reserved5C,
        reserved5D,
        reserved5E,
        reserved5F,
        reserved60,
        /// <summary>
        /// reserved60 keeps 0x60 unused, so this block runs from 0x61 to
        /// Set_event_filter_DTR2_DTR1_DTR0 at 0x68.
        /// </summary>
        Set_event_priority_DTR0,
        Enable_instance,
        Disable_instance,
        Set_primary_instance_Group,
        Set_instance_group_1_DTR0,
        Set_instance_group_2_DTR0,
        Set_event_scheme_DTR0,
        Set_event_filter_DTR2_DTR1_DTR0,
        reserved69,
        reserved6A,
        reserved6B,
        reserved6C,
        reserved6D,
        reserved6E,
        reserved6F,
        reserved70,
        reserved71,
        reserved72,
        reserved73,
        reserved74,
        reserved75,
        reserved76,
        reserved77,
        reserved78,
        reserved79,
        reserved7A,
        reserved7B,
        reserved7C,
        reserved7D,
        reserved7E,
        reserved7F,
        /// <summary>
        /// The query block runs from 0x80 to Query_event_filter_16_23 at 0x92, with reserved85 and
        /// reserved87 keeping 0x85 and 0x87 unnamed.
        /// </summary>
        Query_instance_type,
        Query_resolution,
        Query_instance_error,
        Query_instance_status,
        Query_event_priority,
        reserved85,
        Query_instance_enabled,
        reserved87,
        Query_primary_instance_group,
        Query_instance_group_1,
        Query_instance_group_2,
        Query_event_scheme,
        Query_input_value,
        Query_input_value_latch,
        Query_feature_type,
        Query_next_feature_type,
        Query_event_filter_0_7,
        Query_event_filter_8_15,
        Query_event_filter_16_23
    }

    /// <summary>
    /// Implicit values run from Undefined_type = 0, which is also the default, to
    /// Light_OccupancyArray_Mode1_type = 8; appending new types at the end keeps existing numbers.
    /// </summary>
    public enum Instance_Type
    {
        Undefined_type,
        Button_type,
        Occupancy_type,
        Light_type,
        Timer_type,
        Absolute_type,
        Login_type,
        occupancy_array_type,
        Light_OccupancyArray_Mode1_type
    }
}
