/*
 * Models input devices on a bus and the instances they expose: buttons, light sensors, occupancy
 * sensors and absolute sliders. Login_Instance groups occupancy and light sensor instances under
 * true and false actions. Input_device builds display strings from its text, a bus letter picked
 * by BusIndex and its short address, and shows the address only when LinkRealDevice is set.
 * Instance fixes the device name and bus at construction, and subclasses add settings with
 * defaults and hide the base Instance_Type with their own read-only value. Input_device keeps an
 * untyped Instance_List array beside one typed list per instance kind, and nothing here keeps them
 * in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace DLC02
{
    public class Input_device
    {
        private string _nodeName;
        private string _nodetextname;
        private string _busstr;
        private string _textbus;
        private string _relationaddr;
        private string _textrelation;
        /// <summary>
        /// Bus letters indexed by _busIndex: 0 gives 'X', 1 gives 'A' and 2 gives 'B'. The BusIndex
        /// setter raises values below 1 to 1, so 'X' shows only while _busIndex keeps its default
        /// 0. An index above 2 makes BusStr and RelationAddr throw IndexOutOfRangeException.
        /// </summary>
        char[] BUS_Char = new char[] { 'X', 'A', 'B' };
        private byte _deviceindex;
        /// <summary>
        /// Devices start enabled, whereas Instance.isEnable starts false.
        /// </summary>
        private bool _isEnable = true;
        public string NodeSymbol;
        private String _name;
        private String _text;
        /// <summary>
        /// All six bytes start at 255, so GTIN reads "FF-FF-FF-FF-FF-FF" until they are
        /// overwritten.
        /// </summary>
        public byte[] Gtin_Byte = new byte[6] { 255, 255, 255, 255, 255, 255 };
        private bool _readerrordevice;
        private bool _isdownloadfail;
        public bool ScanHaveDeivce = false;
        public bool IsReaded = false;
        private byte _version;
        public byte ApplicationController;
        public byte DeviceApplicationControlIsActive;
        private byte _busIndex;
        private byte _shortaddress;
        private byte _status;
        private byte _capabilities;
        private int _instance_num;
        /// <summary>
        /// Not allocated here, so it is null until assigned. The typed lists at the end of the
        /// class, by contrast, start empty.
        /// </summary>
        public Instance[] Instance_List;
        /// <summary>
        /// Decides whether BusStr and RelationAddr include the short address.
        /// </summary>
        public bool LinkRealDevice = false;

        public string NodeName
        {
            get
            {
                return _nodeName;
            }

            set
            {
                _nodeName = value;
            }
        }

        /// <summary>
        /// Returns the text, a space, then the node text name. String concatenation treats null as
        /// empty, so with neither part set the result is a single space.
        /// </summary>
        public string NodeText
        {
            get
            {
                return _text + " " + _nodetextname;
            }
        }

        /// <summary>
        /// Sets and reads the suffix that NodeText appends after the space.
        /// </summary>
        public string _NodeTextName
        {
            get
            {
                return _nodetextname;
            }

            set
            {
                _nodetextname = value;
            }
        }

        /// <summary>
        /// Rebuilt on every read and cached in _busstr. Byte values are concatenated as decimal
        /// digits: bus index 2 with short address 5 gives "(B5)" when LinkRealDevice is true and
        /// "(B)" when it is false.
        /// </summary>
        public string BusStr
        {
            get
            {
                if (LinkRealDevice == true)
                {
                    _busstr = "(" + BUS_Char[_busIndex] + _shortaddress + ")";
                }
                else
                {
                    _busstr = "(" + BUS_Char[_busIndex] + ")"; 
                }
                return _busstr;
            }
        }

        /// <summary>
        /// Text followed by BusStr. For example, text "Button" with bus index 1, short address 12
        /// and a linked device gives "Button(A12)". The result is cached in _textbus but recomputed
        /// on every read.
        /// </summary>
        public string TextBus
        {
            get
            {
                _textbus = _text + BusStr;
                return _textbus;
            }
        }

        /// <summary>
        /// Uses the same letter-plus-address form as a linked BusStr, but returns an empty string
        /// when unlinked, so an unlinked device shows no bus letter here.
        /// </summary>
        public string RelationAddr
        {
            get
            {
                if (LinkRealDevice == true)
                {
                    _relationaddr = "(" + BUS_Char[_busIndex] + _shortaddress + ")";
                }
                else
                {
                    _relationaddr = "";
                }
                return _relationaddr;
            }
        }

        /// <summary>
        /// Text plus RelationAddr: "Button(A12)" when linked and just "Button" when not.
        /// </summary>
        public string TextRelation
        {
            get
            {
                return _text + RelationAddr;
            }
        }

        public byte DeviceIndex
        {
            get
            {
                return _deviceindex;
            }

            set
            {
                _deviceindex = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }

            set
            {
                _text = value;
            }
        }

        public bool IsEnable
        {
            get
            {
                return _isEnable;
            }

            set
            {
                _isEnable = value;
            }
        }

        public bool ReadErrorDevice
        {
            get
            {
                return _readerrordevice;
            }

            set
            {
                _readerrordevice = value;
            }
        }

        public bool IsDownloadFail
        {
            get
            {
                return _isdownloadfail;
            }

            set
            {
                _isdownloadfail = value;
            }
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits joined by hyphens.
        /// </summary>
        public string GTIN
        {
            get
            {
                return System.BitConverter.ToString(Gtin_Byte);
            }
        }

        public byte Version
        {
            get
            {
                return _version;
            }

            set
            {
                _version = value;
            }
        }

        /// <summary>
        /// The value 1 is special-cased to "1.0". Otherwise the upper six bits give the major
        /// number and the lower two give the minor: 9 gives 9&gt;&gt;2 = 2 and 9&amp;3 = 1, so
        /// "2.1". Without the special case, 1 would read "0.1".
        /// </summary>
        public string VersionText
        {
            get
            {
                if (_version == 1)
                {
                    return "1.0";
                }
                else
                {
                    return (_version>>2) +"."+ (_version & 3);
                }
            }
        }

        public byte BusIndex
        {
            get
            {
                return _busIndex;
            }

            // Stores 0 as 1, so a device set through this property never shows bus letter 'X'. No
            // upper limit is applied.
            set
            {
                if (value < 1)
                {
                    value = 1;
                } 
                _busIndex = value;
            }
        }

        public byte ShortAddress
        {
            get
            {
                return _shortaddress;
            }

            // Clamps to 0-63, so 70 is stored as 63.
            set
            {
                if (value > 63)
                {
                    value = 63;
                }
                _shortaddress = value;
            }
        }

        public byte Status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }

        public byte Capabilities
        {
            get
            {
                return _capabilities;
            }

            set
            {
                _capabilities = value;
            }
        }

        /// <summary>
        /// A plain stored number, not derived from the length of Instance_List or of the typed
        /// lists.
        /// </summary>
        public int Instance_Num
        {
            get
            {
                return _instance_num;
            }

            set
            {
                _instance_num = value;
            }
        }

        /// <summary>
        /// One typed list per instance kind, each starting empty.
        /// </summary>
        public List<Button_Instance> button_Instances = new List<Button_Instance>();
        public List<Sensor_Light_Instance> sensor_Light_Instances = new List<Sensor_Light_Instance>();
        public List<Sensor_Occupancy_Instance> sensor_Occupancy_Instances = new List<Sensor_Occupancy_Instance>();
        public List<Absolute_Instance> absolute_Instances = new List<Absolute_Instance>();
    }
    /// <summary>
    /// Base for the instance kinds. Bus_ID and the device name are set only by the constructor,
    /// while the short address and device index can change later.
    /// </summary>
    public class Instance
    {
        /// <summary>
        /// Starts false, and none of the subclasses change this default.
        /// </summary>
        public bool isEnable = false;
        private string _Device_name;
        private byte _bus_id;
        private byte _short_address;
        private byte _deviceindex;
        private int _instance_index;
        private string _name;
        /// <summary>
        /// Public backing field of Text, so writing either one changes the same value.
        /// </summary>
        public string _text;
        /// <summary>
        /// Private, so a subclass that declares its own _instance_type works with a separate field.
        /// </summary>
        private int _instance_type;
        public bool LinkRealInstance = false;

        public byte Bus_ID
        {
            get
            {
                return _bus_id;
            }
        }

        public byte Short_address
        {
            get
            {
                return _short_address;
            }

            set
            {
                _short_address = value;
            }
        }

        public byte DeviceIndex
        {
            get
            {
                return _deviceindex;
            }

            set
            {
                _deviceindex = value;
            }
        }

        /// <summary>
        /// Stores the four arguments. Index, name, text and type keep their defaults (0, null, null
        /// and 0), and _Device_name has no accessor in this class.
        /// </summary>
        public Instance(string Device_name, byte bus_ID, byte Short_address, byte Device_Index)
        {
            _short_address = Short_address;
            _bus_id = bus_ID;
            _Device_name = Device_name;
            _deviceindex = Device_Index;
        }

        public int Instance_Index
        {
            get
            {
                return _instance_index;
            }

            set
            {
                _instance_index = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }

            set
            {
                this._text = value;
            }
        }

        /// <summary>
        /// Settable here, but subclasses declare a getter-only Instance_Type that hides it, so the
        /// value depends on the reference type. An Absolute_Instance read as Instance returns this
        /// field (0 unless set), and read as Absolute_Instance returns 2.
        /// </summary>
        public int Instance_Type
        {
            get
            {
                return _instance_type;
            }

            set
            {
                _instance_type = value;
            }
        }
    }

    /// <summary>
    /// Slider instance with type code 2. It holds one slider action per lamp kind, level and colour
    /// temperature ranges, and report and dead timers.
    /// </summary>
    public class Absolute_Instance:Instance
    {
        private int _lamp_Type;

        public bool IsEffectIncluded;
        public string EffectName;
        /// <summary>
        /// -1 by default, and IsEffectIncluded starts false.
        /// </summary>
        public int EffectIndex = -1;
        private int _instance_type = 2;

        public Slider_Lamp_action slider_Lamp_Action;
        public Slider_Tc_Lamp_action slider_Tc_Lamp_Action;
        public Slider_RGB_Lamp_action slider_RGB_Lamp_Action;
        public Slider_RGBW_Lamp_action slider_RGBW_Lamp_Action;
        public Slider_Xy_Lamp_action slider_Xy_Lamp_Action;

        /// <summary>
        /// The level range defaults to 1-100 and the Tc range to 1000-8000. Both are stored as
        /// given, without range checks.
        /// </summary>
        public float Slider_Min_level = 1, Slider_Max_level = 100;
        public int Slider_Min_Tc_level = 1000, Slider_Max_Tc_level = 8000;
        private int _setreporttimer;
        public bool AbsolutePositionEnable = true;
        /// <summary>
        /// The dead timer starts at 100 and the report timer at 0.
        /// </summary>
        private int _setdeadtimer = 100;

        public Absolute_Instance(string Device_name, byte bus_ID, byte Short_address, byte Device_index) : 
            base(Device_name,bus_ID,Short_address,Device_index)
        {
            
        }

        /// <summary>
        /// Always 2 when read through an Absolute_Instance reference.
        /// </summary>
        public int Instance_Type
        {
            get
            {
                return _instance_type;
            }
        }
        public int Lamp_Type
        {
            get
            {
                return _lamp_Type;
            }

            set
            {
                _lamp_Type = value;
            }
        }

        public int SetReportTimer
        {
            get
            {
                return _setreporttimer;
            }

            set
            {
                _setreporttimer = value;
            }
        }

        public int SetDeadTimer
        {
            get
            {
                return _setdeadtimer;
            }

            set
            {
                this._setdeadtimer = value;
            }
        }
    }


    /// <summary>
    /// Button instance with type code 1. It holds short, long and double push actions per lamp kind
    /// and for relay, sequence, combined output and HCL. It also holds target levels and colours
    /// for short and double push, timing values, event enable flags and lock settings.
    /// </summary>
    public class Button_Instance : Instance
    {
        private int _lamp_Type;

        public bool IsEffectIncluded;
        public string EffectName;
        public int EffectIndex = -1;
        /// <summary>
        /// The code returned by this class's Instance_Type.
        /// </summary>
        private int _instance_type = 1;

        public Short_Push_Lamp_action short_Push_Lamp;  
        public bool short_Push_last_Level_Flag = false;
        public int short_Push_lamp_scene = 0;
        public Long_Push_Lamp_action long_Push_Lamp;
        public Double_Push_Lamp_action double_Push_Lamp;
        public bool double_Push_last_Level_Flag=false;
        public int double_Push_lamp_scene = 0;

        public Short_Push_Relay_action short_Push_Relay;
        public Long_Push_Relay_action long_Push_Relay; 
        public Double_Push_Relay_action double_Push_Relay;

        public Short_Push_Tc_Lamp_action short_Push_Tc_Lamp;
        public Long_Push_Tc_Lamp_action long_Push_Tc_Lamp;
        public Double_Push_Tc_Lamp_action double_Push_Tc_Lamp;

        public Short_Push_RGB_Lamp_action short_Push_RGB_Lamp;
        public Long_Push_RGB_Lamp_action long_Push_RGB_Lamp;
        public Double_Push_RGB_Lamp_action double_Push_RGB_Lamp;

        public Short_Push_RGBW_Lamp_action short_Push_RGBW_Lamp;
        public Long_Push_RGBW_Lamp_action long_Push_RGBW_Lamp;
        public Double_Push_RGBW_Lamp_action double_Push_RGBW_Lamp;

        public Short_Push_Xy_Lamp_action short_Push_Xy_Lamp;
        public Long_Push_Xy_Lamp_action long_Push_Xy_Lamp;
        public Double_Push_Xy_Lamp_action double_Push_Xy_Lamp;


        public bool short_Push_Tog_Movetion_Enable = false;
       

        /// <summary>
        /// Short and double push each keep a level (1000) and a percentage (100) as separate
        /// fields, and this class does not convert between them.
        /// </summary>
        public int short_Push_lamp_level = 1000;
        public double short_Push_lamp_level_percent = 100;
        public int double_Push_lamp_level = 1000;
        public double double_Push_lamp_level_percent = 100;
        /// <summary>
        /// Both colour temperature targets start at 166.
        /// </summary>
        public int short_Push_lamp_Tc_level = 166;
        public int double_Push_lamp_Tc_level = 166;
        /// <summary>
        /// Each instance gets its own four-byte arrays with every byte at 255, so editing one
        /// button's colour leaves other buttons unchanged.
        /// </summary>
        public byte[] short_Push_lamp_RGB_level = new byte[4] { 255, 255, 255, 255 };
        public byte[] double_Push_lamp_RGB_level = new byte[4] { 255, 255, 255, 255 };
        /// <summary>
        /// Two-element xy targets, each starting at 65535.
        /// </summary>
        public int [] short_Push_lamp_Xy_level = new int[2] { 65535, 65535 };
        public int[] double_Push_lamp_Xy_level = new int[2] { 65535, 65535 };

       
        /// <summary>
        /// Timer defaults are short 500, short minimum 30, double 200, double minimum 0, repeat 160
        /// and stuck 20. The properties below store any int without checks.
        /// </summary>
        private int _setshorttimer = 500;
        private int _setshorttimermin = 30;
        private int _setdoubletimer = 200;
        private int _setdoubletimermin;
        private int _setrepeattimer = 160;
        private int _setstucktimer = 20;

        /// <summary>
        /// A byte filter kept beside the eight event enable flags below; this class does not derive
        /// either one from the other.
        /// </summary>
        public byte EventFilter0_7 = 0b11110100;
       
        public bool shortPressEventEnable = true;
        public bool longPressStartEventEnable = true;
        public bool longPressRepeatEventEnable = true;
        public bool longPressStopEventEnable = true;
        public bool buttonStuckEventEnable = true;
        public bool buttonReleaseEventEnable = false;
        public bool buttonPressEventEnable = false;
        public bool doublePressEventEnable = false;

        /// <summary>
        /// The sequence cycle defaults match those in Time_event: cycle-times flag off, count 5,
        /// complete-the-cycle flag on.
        /// </summary>
        public bool sequence_Cycle_Times_flag = false;
        public int sequence_Cycle_Cnt = 5; 
        public bool sequence_Complete_the_cyc_flag = true;
        public bool unlockManualIsShortPush = true;
        public Short_Push_Sequence_action short_Push_Sequence;
        public Double_Push_Sequence_action double_Push_Sequence;
        public Button_Lock_Type button_Lock_Type;
        public Button_Unlock_type button_unlock_Type;
        /// <summary>
        /// A time-only string parses to 00:10 on the date at construction, read with the current
        /// culture.
        /// </summary>
        private DateTime unlockautotimedelay = DateTime.Parse("00:10:00");
        public Button_CombinaOut_Action combination_Short_push_Action;
        public Button_CombinaOut_Action combination_Double_push_Action;
        public Button_HCL_Action hcl_Short_push_Action;
        public Button_HCL_Action hcl_Double_push_Action;

        public Button_Instance(string Device_name, byte bus_ID, byte Short_address, byte Device_index) : 
            base(Device_name, bus_ID, Short_address, Device_index)
        {
            
        }

        /// <summary>
        /// Always 1 when read through a Button_Instance reference.
        /// </summary>
        public int Instance_Type
        {
            get
            {
                return _instance_type;
            }
        }
        public int Lamp_Type
        {
            get
            {
                return _lamp_Type;
            }

            set
            {
                _lamp_Type = value;
            }
        }

        public int SetShortTimer
        {
            get
            {
                return _setshorttimer;
            }

            set
            {
                _setshorttimer = value;
            }
        }

        public int SetShortTimerMin
        {
            get
            {
                return _setshorttimermin;
            }

            set
            {
                _setshorttimermin = value;
            }
        }

        public int SetDoubleTimer
        {
            get
            {
                return _setdoubletimer;
            }

            set
            {
                _setdoubletimer = value;
            }
        }

        public int SetDoubleTimerMin
        {
            get
            {
                return _setdoubletimermin;
            }

            set
            {
                _setdoubletimermin = value;
            }
        }

        public int SetRepeatTimer
        {
            get
            {
                return _setrepeattimer;
            }

            set
            {
                _setrepeattimer = value;
            }
        }

        public int SetStuckTimer
        {
            get
            {
                return _setstucktimer;
            }

            set
            {
                _setstucktimer = value;
            }
        }

        public DateTime unlockAutoTimeDelay
        {
            get
            {
                return unlockautotimedelay;
            }

            set
            {
                this.unlockautotimedelay = value;
            }
        }
    }

    /// <summary>
    /// Light sensor instance with type code 4. Most thresholds exist twice, as a plain value and an
    /// lx_ value, with a Light_Sensor_Unit field alongside them. This class does not choose between
    /// the two.
    /// </summary>
    public class Sensor_Light_Instance : Instance
    {
        private int _lamp_Type;

        public bool IsEffectIncluded;
        public string EffectName;
        public int EffectIndex = -1;
        private int _instance_type = 4;
        
        public Light_Sensor_mode sensor_Mode;

        
        /// <summary>
        /// The regulation band defaults are 0 to 50, and 0 to 2000 for the lx_ pair.
        /// </summary>
        public float regulation_Light_Level_L;
        public float regulation_Light_Level_H = 50;
        public float lx_regulation_Light_Level_L;
        public float lx_regulation_Light_Level_H=2000;

        /// <summary>
        /// Three reference values each, in fresh arrays per instance: 10, 50, 80 and 400, 2000,
        /// 3200. The off thresholds (80 and 3200) and the on thresholds (10 and 400) below start
        /// equal to the last and first of these, but they are separate fields.
        /// </summary>
        public double[] referenceLightValue = new double[3] { 10,50,80 };
        public double[] lx_referenceLightValue = new double[3] { 400, 2000, 3200 };
        public bool IsLightCanOff = true;
        public bool IsLightCanOn = false;
        public float OFFValueThreshod = 80;
        public float lx_OFFValueThreshod = 3200;
        public float OnValueThreshod = 10;
        public float lx_OnValueThreshod = 400;

        /// <summary>
        /// Three entries, all 100. TwiilightStepsIndex starts at 0.
        /// </summary>
        public double[] TwiilightSwitchOnValue = new double[3] { 100,100,100 };
        public Light_Sensor_Twiilight_mode light_Sensor_Twiilight_Mode;

        /// <summary>
        /// The sunlight minimum defaults are 10 (400 for lx_) with a light sensor value of 100. The
        /// maximum defaults are 100 (4000 for lx_) with a light sensor value of 10.
        /// </summary>
        public double sunlightMinSensorValue = 10;
        public double lx_sunlightMinSensorValue = 400;
        public double sunlightMinLightSensorValue = 100;
        public double sunlightMaxSensorValue = 100;
        public double lx_sunlightMaxSensorValue = 4000;
        public double sunlightMaxLightSensorValue = 10;
        public Light_Sensor_Sunlight_Threshold sunlightThreshold;

        public float Onlevel = 100;
        /// <summary>
        /// Time-only strings parse onto the date at construction. The switch-off delay is 00:00:00
        /// and the switch-on delay is 10 seconds.
        /// </summary>
        private DateTime time_delay_Switch_Off = DateTime.Parse("00:00:00");
        private DateTime time_delay_Switch_On = DateTime.Parse("00:00:10");
        /// <summary>
        /// The defaults are report 30, dead 1500, hysteresis 5 and hysteresis minimum 10, each
        /// stored independently.
        /// </summary>
        private int _setreporttime = 30;
        private int _setdeadtime = 1500;
        private int _sethysteresis = 5;
        private int _sethysteresismin = 10;
        public byte TwiilightStepsIndex = 0;

        public int calibrationOffValue = 0;
        /// <summary>
        /// Starts at 0 like calibrationOffValue, and isCalibration starts false.
        /// </summary>
        public int calibrationOnValue;
        public bool isCalibration = false;

        public bool illuminanceLevelFlag = true;
        public Light_Sensor_Unit light_Sensor_Unit;
        /// <summary>
        /// The lux range defaults to 0-4000.
        /// </summary>
        public int sensorLuxMinValue = 0;
        public int sensorLuxMaxValue = 4000;

        public bool IsLoginDeviceInclue;
        /// <summary>
        /// -1 by default. IsLoginDeviceInclue starts false and LoginDeviceName starts null.
        /// </summary>
        public int LoginDeviceIndex = -1;
        public string LoginDeviceName;
        public Sensor_Light_Instance(string Device_name, byte bus_ID, byte Short_address, byte Device_index) : 
            base(Device_name, bus_ID, Short_address, Device_index)
        {
            
        }

        /// <summary>
        /// Always 4 when read through a Sensor_Light_Instance reference.
        /// </summary>
        public int Instance_Type
        {
            get
            {
                return _instance_type;
            }
        }

        public int Lamp_Type
        {
            get
            {
                return _lamp_Type;
            }

            set
            {
                _lamp_Type = value;
            }
        }

        public DateTime Time_delay_Switch_Off
        {
            get
            {
                return time_delay_Switch_Off;
            }
            set
            {
                time_delay_Switch_Off = value;
            }
        }

        public DateTime Time_delay_Switch_On
        {
            get
            {
                return time_delay_Switch_On;
            }

            set
            {
                time_delay_Switch_On = value;
            }
        }

        public int SetReportTime
        {
            get
            {
                return _setreporttime;
            }

            set
            {
                _setreporttime = value;
            }
        }

        public int SetDeadTime
        {
            get
            {
                return _setdeadtime;
            }

            set
            {
                _setdeadtime = value;
            }
        }

        public int SetHysteresis
        {
            get
            {
                return _sethysteresis;
            }

            set
            {
                _sethysteresis = value;
            }
        }

        /// <summary>
        /// Reads and writes _sethysteresismin.
        /// </summary>
        public int SetHysteresusMin
        {
            get
            {
                return _sethysteresismin;
            }

            set
            {
                _sethysteresismin = value;
            }
        }
    }

    /// <summary>
    /// Occupancy sensor instance with type code 3. It holds login link fields and lamp actions for
    /// detection, movement and vacancy with their scenes and levels. It also holds relay modes and
    /// actions, delays, hold, report and dead times, and event enable flags.
    /// </summary>
    public class Sensor_Occupancy_Instance : Instance
    {
        private int _lamp_Type;
        public bool IsLoginDeviceInclue;
        /// <summary>
        /// -1 by default, with IsLoginDeviceInclue starting false.
        /// </summary>
        public int LoginDeviceIndex = -1;
        public string LoginDeviceName;
        public LoginInstanceFunc loginInstanceFunc;

        public bool IsEffectIncluded;
        public string EffectName;
        public int EffectIndex = -1;
        private int _instance_type = 3;

        public Occupancy_Sensor_mode sensor_Mode;

        public Detection_action detection_Action;
        public int go_to_Scene=0;
       
        /// <summary>
        /// The detection, movement and vacant targets each start at level 1000 and 100 percent,
        /// stored as separate fields.
        /// </summary>
        public int go_to_Light_Level = 1000;
        public double go_to_Light_Level_percent = 100;

        public Detection_action movement_Action;
        public int movement_go_to_Scene = 0;

        public int movement_go_to_Light_Level = 1000;
        public double movement_go_to_Light_Level_percent = 100;

        public Vacant_action vacant_Action;
        public bool IsSwitchLightOff; 
        /// <summary>
        /// These values are parsed onto the date at construction. The go-action delay is 1 s, the
        /// vacant delay 0, the vacant relay delay 1 s and the movement relay toggle delay 0.
        /// </summary>
        private DateTime time_delay_Go_Action = DateTime.Parse("00:00:01");
        private DateTime time_delay_Switch_light_off = DateTime.Parse("00:00:00");
        public int Vcant_go_to_Light_Level = 1000;
        public double Vcant_go_to_Light_Level_percent = 100;

        public Occupancy_Sensor_Relay_mode sensor_relay_Mode;

        public Detection_Relay_action vacant_relay_Action;
        public bool OccupyIsToggleRelay;
        private DateTime time_delay_Relay_action = DateTime.Parse("00:00:01");

        public Detection_Relay_action movement_relay_Action;
        public bool MovementIsToggleRelay;
        private DateTime Movement_time_delay_Relay_toggle = DateTime.Parse("00:00:00");

        /// <summary>
        /// The defaults are hold 900, report 20 and dead 100.
        /// </summary>
        private int _setholdtime = 900;
        private int _setreporttime = 20;
        private int _setdeadtime = 100;
        /// <summary>
        /// A byte filter kept beside the five occupancy enable flags; neither is derived from the
        /// other here.
        /// </summary>
        public byte Occupancy_Event_Filter0_7 = 0b00000011;

        public bool occupancyEventEnable = true;
        public bool occupancyVacantEventEbale = true;
        public bool occupancyRepeatEventEnale = false;
        public bool occupancyMovementEventEnable = false;
        public bool occupancyNoMovementEventEnable = false;
        public Sensor_Occupancy_Instance(string Device_name, byte bus_ID, byte Short_address, byte Device_index) : 
            base(Device_name, bus_ID, Short_address, Device_index)
        {
            
        }

        /// <summary>
        /// Always 3 when read through a Sensor_Occupancy_Instance reference.
        /// </summary>
        public int Instance_Type
        {
            get
            {
                return _instance_type;
            }
        }

        public int Lamp_Type
        {
            get
            {
                return _lamp_Type;
            }

            set
            {
                _lamp_Type = value;
            }
        }

        public DateTime Time_delay_Go_Action
        {
            get
            {
                return time_delay_Go_Action;
            }

            set
            {
                this.time_delay_Go_Action = value;
            }
        }

        /// <summary>
        /// Backed by time_delay_Switch_light_off.
        /// </summary>
        public DateTime Time_delay_Vacant
        {
            get
            {
                return time_delay_Switch_light_off;
            }

            set
            {
                time_delay_Switch_light_off = value;
            }
        }

        /// <summary>
        /// Backed by time_delay_Relay_action.
        /// </summary>
        public DateTime Vacant_Time_delay_Relay_action
        {
            get
            {
                return time_delay_Relay_action;
            }

            set
            {
                time_delay_Relay_action = value;
            }
        }

        public DateTime Movement_Time_delay_Relay_toggle
        {
            get
            {
                return Movement_time_delay_Relay_toggle;
            }

            set
            {
                Movement_time_delay_Relay_toggle = value;
            }
        }

        public int SetHoldTime
        {
            get
            {
                return _setholdtime;
            }

            set
            {
                _setholdtime = value;
            }
        }

        public int SetReportTime
        {
            get
            {
                return _setreporttime;
            }

            set
            {
                _setreporttime = value;
            }
        }

        public int SetDeadTime
        {
            get
            {
                return _setdeadtime;
            }

            set
            {
                _setdeadtime = value;
            }
        }
    }

    /// <summary>
    /// An instance that adds no settings of its own.
    /// </summary>
    public class Undefined_Instance : Instance
    {
        /// <summary>
        /// Never assigned, so Instance_Type read through this type is always 0.
        /// </summary>
        private int _instance_type;

        public int Instance_Type
        {
            get
            {
                return _instance_type;
            }
        }

        public Undefined_Instance(string Device_name, byte bus_ID, byte Short_address, byte Device_index) : 
            base(Device_name, bus_ID, Short_address, Device_index)
        {
           
        }
    }



    /// <summary>
    /// Not derived from Instance. It combines lists of occupancy and light sensor instances under a
    /// LoginDeviceLogin mode (Or by default). It holds lamp and relay actions and targets for its
    /// true and false cases, an occupancy-array link, and a mode-1 section whose fields start with
    /// Loa1_. Its naming and bus fields mirror Input_device.
    /// </summary>
    public class Login_Instance
    {
        private string _nodeName;
        private string _nodetextname;
        private String _name;
        private String _text;
        private byte _deviceindex;
        private byte _busIndex;
        public string NodeSymbol;
        public LoginDeviceFunc loginDeviceFunc;
        public bool IsEffectIncluded;

        public string EffectName;
        public int EffectIndex = -1;

        /// <summary>
        /// Starts at 7, unlike the instance classes, whose lamp type starts at 0.
        /// </summary>
        private int _lamp_Type = 7;
        public Detection_action LoginActionOfTrue;
        public int Login_True_Scene = 0;

        public int Login_True_Light_Level = 1000;
        public double Login_True_Light_Level_percent = 100;

        public Detection_action LoginActionOfFalse;
        public int Login_False_Scene = 0;
        public int Login_False_Light_Level = 1000;
        public double Login_False_Light_Level_percent = 100;

        /// <summary>
        /// Both lists start empty and hold references, so changes to a listed instance also show
        /// here.
        /// </summary>
        public List<Sensor_Occupancy_Instance> sensor_Occupancy_Instances = new List<Sensor_Occupancy_Instance>();
        public List<Sensor_Light_Instance> sensor_Light_Instances = new List<Sensor_Light_Instance>();

        public Detection_Relay_action True_Relay_Action;
        public Detection_Relay_action False_Relay_Action;
        
        public bool IsOccupancyArrayIncluded;
        /// <summary>
        /// -1 and an empty name by default.
        /// </summary>
        public int IsOccupancyArrayIndex = -1;
        public string IsOccupancyArrayName="";

        public bool IsIncludedLightOccupyMode1;
        /// <summary>
        /// The public field and the _Light_Occupy_Mode1_HT property share one table, and setting
        /// the property replaces it for both.
        /// </summary>
        public Hashtable _light_occupy_mode1_HT = new Hashtable();
        public Light_Sensor_Unit Loa1_Light_Uint;
        /// <summary>
        /// The Loa1 lux range defaults to 0-4000.
        /// </summary>
        public int Loa1_LuxLowValue;
        public int Loa1_LuxHighValue = 4000;

        /// <summary>
        /// The Loa1 thresholds come in pairs: plain values 10, 30 and 40, and lx_ values 400, 1200
        /// and 1600.
        /// </summary>
        public float Loa1_LightSensorLowValue = 10;
        public int Loa1_lx_LightSensorLowValue = 400;

        public LOA1_OCCUPIED_EVENT Loa1_OccupiedEvent;
        /// <summary>
        /// The occupied event defaults are scene 0 and level 10, and the vacant level also starts
        /// at 10.
        /// </summary>
        public int Loa1_OccupiedEventScene;
        public  float Loa1_OccupiedEventLevel = 10;

        public float Loa1_SetSensorLowValue = 30;
        public float Loa1_SetSensorHighValue = 40;

        public int Loa1_lx_SetSensorLowValue = 1200;
        public int Loa1_lx_SetSensorHighValue = 1600;

        public LOA1_VACANT_EVENT Loa1_VacantEvent;
        public float Loa1_VacantEventLevel = 10;

        public LoginDeviceLogin loginDeviceLogin = LoginDeviceLogin.Or;

        public string NodeName
        {
            get
            {
                return _nodeName;
            }

            set
            {
                _nodeName = value;
            }
        }

        /// <summary>
        /// Uses the same format as Input_device.NodeText: text, a space, then the node text name,
        /// with null parts treated as empty.
        /// </summary>
        public string NodeText
        {
            get
            {
                return _text + " " + _nodetextname;
            }
        }

        public string _NodeTextName
        {
            get
            {
                return _nodetextname;
            }

            set
            {
                _nodetextname = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }

            set
            {
                _text = value;
            }
        }

        public byte DeviceIndex
        {
            get
            {
                return _deviceindex;
            }

            set
            {
                _deviceindex = value;
            }
        }

        public byte BusIndex
        {
            get
            {
                return _busIndex;
            }

            // Raises 0 to 1, as Input_device.BusIndex does, and applies no upper clamp.
            set
            {
                if (value < 1)
                {
                    value = 1;
                }
                _busIndex = value;
            }
        }

        public int Lamp_Type
        {
            get
            {
                return _lamp_Type;
            }

            set
            {
                _lamp_Type = value;
            }
        }

        public Hashtable _Light_Occupy_Mode1_HT
        {
            get
            {
                return _light_occupy_mode1_HT;
            }

            set
            {
                _light_occupy_mode1_HT = value;
            }
        }
    }
}
