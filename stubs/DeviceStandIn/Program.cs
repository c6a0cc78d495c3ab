// Stand-in for the DLC-02 controller (a device that can't be had here). It is not the real
// firmware: it keeps a small model of the controller and its two DALI buses in memory, loaded from
// device.json, answers the program's requests from that model and keeps what is written to it.
// It listens on 127.0.0.1 only.
//
// Usage: DeviceStandIn.exe [port] [data file]    (defaults: 30303, device.json beside the exe)
//
// Frame (both directions):
//   0xA5 | function (Com_FunByte) | length high | length low | payload | CRC low | CRC high
// The CRC is CRC16.Calculation_CRC16 (src/CRC16.cs) over every byte before it. Each request gets
// one answer with the same function byte; a refused request is answered with function ErrTip (3)
// and payload [request function, reason] (see Controller.Reason).
//
// Requests and answers (bus 1 = A, 2 = B):
//   Set_Random_And_Key (30)  password (ASCII)       -> [1] logged in, [0] wrong password.
//                            Every other request is refused until this succeeds.
//   readDLCInfo (7)          -                      -> version[3] GTIN[6] ID[8] MAC[6] AC status[1]
//   Set_Password (31)        new password (ASCII)   -> [1]; the next login needs it
//   Set_Disconnect (32)      -                      -> [1]; logs out
//   addressing (1)           [bus, mode]            -> [lamp count, (short address, colour type)...,
//                                                       device count, (short address, GTIN[6],
//                                                       instance count, instance types...)...]
//                            mode 0 extension scan; 1 re-install: first every lamp of the bus
//                            goes back to factory values (no groups, no scenes)
//   pass_through (0)         [bus, a, b]            -> [0] no answer, or [1, answer]: one DALI
//                            forward frame (a = address byte, b = opcode or arc power) to the
//                            lamps of the bus; see DaliGear for the commands it knows. Special
//                            commands: a = 0xA3/0xC3/0xC5 set DTR0/DTR1/DTR2 to b, a = 0xC1
//                            enables device type b (8: the next command is a DT8 one). DT8
//                            commands kept per lamp: 0xED RGBWAF control byte (DTR0), 0xEF Tc
//                            step (DTR0), 0xF2 Tc limit DTR2 (DTR1:DTR0 mirek).
//   Daylight_saving (19)     [0] read               -> the 11 summer-time bytes
//                            [1, 11 bytes] write    -> [1]
//   pass_through (0)         [bus, a, i, op]        -> one 24-bit frame to instance i of an input
//                            device (see Controller.DevicePassThrough)
//   clearAllEff (5)          -                      -> [1]; forgets all that the items below wrote
//   setEffect (2), Set_Sequence_Step (15), Set_Relay_Para (20), Download_Link_Relation (27)
//                            [index, bytes...]      -> [1]; kept as written
//   Set_Effect_Size (21)     bytes                  -> [1]; kept as written
//   readAllEff (4), read_Sequence_Step (16), Upload_Vir_Real_Relation (28)
//                            [index]                -> the bytes written by setEffect,
//                            Set_Sequence_Step or Download_Link_Relation for that index
//   Upload_Effect_Size (22)  -                      -> the bytes written by Set_Effect_Size, [0]
//                                                      (no effects) before any
//   firmwareUpgrade (9)      [0] start, [1, data...] next piece, [2] end
//                                                   -> [1] taken, [0] refused (see Firmware)
//   Query_Monitor (24)       [bus, short address, instance]
//                                                   -> [raw high, raw low] light sensor reading 0..1023
using System;

namespace DeviceStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 30303;
            string file = args.Length > 1 ? args[1] : System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.json");
            Controller controller = new Controller(file);
            controller.Log = Console.WriteLine;
            controller.Start(port);
            Console.WriteLine("DLC-02 stand-in listening on 127.0.0.1:" + controller.Port);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
