// Part of the DLC-02 controller stand-in (see Program.cs for the frame and the requests): the
// listener, the frame parser and the answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DLC02;
using Newtonsoft.Json;

namespace DeviceStandIn
{
    public class Controller
    {
        public enum Reason : byte
        {
            NotLoggedIn = 1,
            BadRequest = 2,
            BadCrc = 3,
        }

        public DeviceState State;
        public Action<string> Log = s => { };
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        private TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private readonly object stateLock = new object();
        private byte[] dtr = new byte[3];
        private bool dt8;

        public Controller(string dataFile)
        {
            State = JsonConvert.DeserializeObject<DeviceState>(File.ReadAllText(dataFile));
        }

        /// <summary>
        /// Listens on 127.0.0.1:port (0 = any free port) and serves one client after another.
        /// </summary>
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        lock (clients)
                        {
                            clients.Add(client);
                        }
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Stops listening and drops every connection.
        /// </summary>
        public void Stop()
        {
            listener.Stop();
            lock (clients)
            {
                clients.ForEach(c => c.Close());
            }
        }

        private void Serve(TcpClient client)
        {
            bool loggedIn = false;
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[1024];
            using (client)
            {
                NetworkStream stream = client.GetStream();
                try
                {
                    int read;
                    while ((read = stream.Read(chunk, 0, chunk.Length)) > 0)
                    {
                        for (int i = 0; i < read; i++)
                        {
                            buffer.Add(chunk[i]);
                        }
                        while (buffer.Count > 0 && buffer[0] != 0xA5)
                        {
                            buffer.RemoveAt(0);
                        }
                        while (buffer.Count >= 6 && buffer.Count >= 6 + (buffer[2] << 8 | buffer[3]))
                        {
                            int length = 6 + (buffer[2] << 8 | buffer[3]);
                            byte[] frame = buffer.GetRange(0, length).ToArray();
                            buffer.RemoveRange(0, length);
                            byte[] answer = Answer(frame, ref loggedIn);
                            stream.Write(answer, 0, answer.Length);
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        public static byte[] Frame(byte function, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 6];
            frame[0] = 0xA5;
            frame[1] = function;
            frame[2] = (byte)(payload.Length >> 8);
            frame[3] = (byte)payload.Length;
            Array.Copy(payload, 0, frame, 4, payload.Length);
            ushort crc = CRC16.Calculation_CRC16(frame, payload.Length + 4);
            frame[payload.Length + 4] = (byte)crc;
            frame[payload.Length + 5] = (byte)(crc >> 8);
            return frame;
        }

        private static byte[] Refuse(byte function, Reason reason)
        {
            return Frame((byte)Com_FunByte.ErrTip, new byte[] { function, (byte)reason });
        }

        private byte[] Answer(byte[] frame, ref bool loggedIn)
        {
            byte function = frame[1];
            ushort crc = CRC16.Calculation_CRC16(frame, frame.Length - 2);
            if (frame[frame.Length - 2] != (byte)crc || frame[frame.Length - 1] != (byte)(crc >> 8))
            {
                Log("refused: bad CRC");
                return Refuse(function, Reason.BadCrc);
            }
            byte[] payload = new byte[frame.Length - 6];
            Array.Copy(frame, 4, payload, 0, payload.Length);
            lock (stateLock)
            {
                if (function == (byte)Com_FunByte.Set_Random_And_Key)
                {
                    loggedIn = Encoding.ASCII.GetString(payload) == State.Password;
                    Log(loggedIn ? "login" : "login refused: wrong password");
                    return Frame(function, new byte[] { (byte)(loggedIn ? 1 : 0) });
                }
                if (!loggedIn)
                {
                    return Refuse(function, Reason.NotLoggedIn);
                }
                byte[] answer;
                try
                {
                    answer = Answer((Com_FunByte)function, payload, ref loggedIn);
                }
                catch (Exception ex) when (ex is IndexOutOfRangeException || ex is ArgumentException || ex is NullReferenceException)
                {
                    answer = null;
                }
                return answer == null ? Refuse(function, Reason.BadRequest) : Frame(function, answer);
            }
        }

        /// <summary>
        /// The answer's payload, or null for a request it does not understand.
        /// </summary>
        private byte[] Answer(Com_FunByte function, byte[] payload, ref bool loggedIn)
        {
            List<byte> answer = new List<byte>();
            switch (function)
            {
                case Com_FunByte.readDLCInfo:
                    answer.AddRange(State.Version);
                    answer.AddRange(State.Gtin);
                    answer.AddRange(State.Id);
                    answer.AddRange(State.Mac);
                    answer.Add(1);
                    break;
                case Com_FunByte.Set_Password:
                    State.Password = Encoding.ASCII.GetString(payload);
                    Log("password changed");
                    answer.Add(1);
                    break;
                case Com_FunByte.Set_Disconnect:
                    loggedIn = false;
                    answer.Add(1);
                    break;
                case Com_FunByte.addressing:
                    BusState bus = State.Buses[payload[0] - 1];
                    if (payload.Length > 1 && payload[1] == 1)
                    {
                        // Re-install: the bus's lamps are back to factory values, as new lamps.
                        bus.Lamps = bus.Lamps.ConvertAll(l => new DaliGear { Address = l.Address, ColourType = l.ColourType, Faulty = l.Faulty });
                        Log("bus " + (payload[0] == 1 ? "A" : "B") + " re-installed");
                    }
                    answer.Add((byte)bus.Lamps.Count);
                    foreach (DaliGear lamp in bus.Lamps)
                    {
                        answer.Add(lamp.Address);
                        answer.Add(lamp.ColourType);
                    }
                    answer.Add((byte)bus.Devices.Count);
                    foreach (InputDevice device in bus.Devices)
                    {
                        answer.Add(device.Address);
                        answer.AddRange(device.Gtin);
                        answer.Add((byte)device.Instances.Count);
                        foreach (InputInstance instance in device.Instances)
                        {
                            answer.Add(instance.Type);
                        }
                    }
                    break;
                case Com_FunByte.pass_through:
                    if (payload.Length == 4)
                    {
                        return DevicePassThrough(State.Buses[payload[0] - 1], payload[1], payload[2], payload[3]);
                    }
                    return PassThrough(State.Buses[payload[0] - 1], payload[1], payload[2]);
                case Com_FunByte.clearAllEff:
                    State.Stored.Clear();
                    Log("effects cleared");
                    answer.Add(1);
                    break;
                case Com_FunByte.setEffect:
                case Com_FunByte.Set_Sequence_Step:
                case Com_FunByte.Set_Relay_Para:
                case Com_FunByte.Download_Link_Relation:
                    State.Stored[(byte)function + "/" + payload[0]] = payload.Skip(1).ToArray();
                    Log(function + " " + payload[0] + ": " + (payload.Length - 1) + " bytes");
                    answer.Add(1);
                    break;
                case Com_FunByte.Set_Effect_Size:
                    State.Stored[(byte)function + "/0"] = payload;
                    answer.Add(1);
                    break;
                case Com_FunByte.Upload_Effect_Size:
                case Com_FunByte.readAllEff:
                case Com_FunByte.read_Sequence_Step:
                case Com_FunByte.Upload_Vir_Real_Relation:
                    Com_FunByte written = function == Com_FunByte.Upload_Effect_Size ? Com_FunByte.Set_Effect_Size
                        : function == Com_FunByte.readAllEff ? Com_FunByte.setEffect
                        : function == Com_FunByte.read_Sequence_Step ? Com_FunByte.Set_Sequence_Step : Com_FunByte.Download_Link_Relation;
                    byte[] stored;
                    State.Stored.TryGetValue((byte)written + "/" + (payload.Length > 0 ? payload[0] : 0), out stored);
                    // Before any download the effect size is a count of 0 effects.
                    answer.AddRange(stored ?? (function == Com_FunByte.Upload_Effect_Size ? new byte[] { 0 } : new byte[0]));
                    break;
                case Com_FunByte.firmwareUpgrade:
                    return Firmware(payload);
                case Com_FunByte.Daylight_saving:
                    if (payload[0] == 1)
                    {
                        Array.Copy(payload, 1, State.SummerTime, 0, State.SummerTime.Length);
                        Log("summer time written: " + BitConverter.ToString(State.SummerTime));
                        answer.Add(1);
                    }
                    else
                    {
                        answer.AddRange(State.SummerTime);
                    }
                    break;
                case Com_FunByte.Query_Monitor:
                    int reading = LightReading(payload[0], payload[1], payload[2]);
                    answer.Add((byte)(reading >> 8));
                    answer.Add((byte)reading);
                    break;
                default:
                    return null;
            }
            return answer.ToArray();
        }

        /// <summary>
        /// Firmware in pieces: [0] starts, [1, data...] appends, [2] ends. The image must carry
        /// "DLC002" at bytes 2 to 7; its bytes 8, 9 (major) and 10 (minor), ASCII digits, become
        /// the version. Answers [1] when taken, [0] when refused.
        /// </summary>
        private byte[] Firmware(byte[] payload)
        {
            if (payload[0] == 0)
            {
                State.Firmware.Clear();
            }
            else if (payload[0] == 1)
            {
                State.Firmware.AddRange(payload.Skip(1));
            }
            else
            {
                byte[] image = State.Firmware.ToArray();
                byte major = 0, minor = 0;
                if (image.Length < 11 || Encoding.ASCII.GetString(image, 2, 6) != "DLC002"
                    || !byte.TryParse(Encoding.ASCII.GetString(image, 8, 2), out major) || !byte.TryParse(Encoding.ASCII.GetString(image, 10, 1), out minor))
                {
                    Log("firmware refused");
                    return new byte[] { 0 };
                }
                State.Version = new byte[] { major, minor, 0 };
                Log("firmware taken: " + image.Length + " bytes, version " + string.Join(".", State.Version));
            }
            return new byte[] { 1 };
        }

        /// <summary>
        /// One 24-bit forward frame to an input device instance: a = short address byte, i =
        /// instance, op: 0x30 + n sets setting n to DTR1:DTR0, 0x40 + n queries it (answer [1, low,
        /// high]). a = 0xC1 sets DTR0 (i = 0x30) or DTR1 (i = 0x31) to op.
        /// </summary>
        private byte[] DevicePassThrough(BusState bus, byte a, byte i, byte op)
        {
            if (a == 0xC1)
            {
                dtr[i - 0x30] = op;
                return new byte[] { 0 };
            }
            InputDevice device = bus.Devices.Find(d => d.Address == (a >> 1 & 0x3F));
            if (device == null || i >= device.Instances.Count)
            {
                return new byte[] { 0 };
            }
            int[] settings = device.Instances[i].Settings;
            if (op >= 0x30 && op < 0x40)
            {
                settings[op - 0x30] = dtr[1] << 8 | dtr[0];
                Log("device " + device.Address + " instance " + i + ": settings " + string.Join(",", settings));
                return new byte[] { 0 };
            }
            if (op >= 0x40 && op < 0x50)
            {
                return new byte[] { 1, (byte)settings[op - 0x40], (byte)(settings[op - 0x40] >> 8) };
            }
            return new byte[] { 0 };
        }

        private byte[] PassThrough(BusState bus, byte a, byte b)
        {
            switch (a)
            {
                case 0xA3:
                    dtr[0] = b;
                    return new byte[] { 0 };
                case 0xC3:
                    dtr[1] = b;
                    return new byte[] { 0 };
                case 0xC5:
                    dtr[2] = b;
                    return new byte[] { 0 };
                case 0xC1:
                    dt8 = b == 8;
                    return new byte[] { 0 };
            }
            bool dt8Command = dt8;
            dt8 = false;
            byte? reply = null;
            foreach (DaliGear lamp in bus.Lamps)
            {
                if (lamp.Answers(a))
                {
                    byte? r = lamp.Execute(a, b, dtr, dt8Command && lamp.ColourType != 0);
                    reply = reply ?? r;
                    Log("bus " + (State.Buses.IndexOf(bus) == 0 ? "A" : "B") + " lamp " + lamp.Address + ": level " + lamp.Level + ", max " + lamp.MaxLevel + ", scenes " + BitConverter.ToString(lamp.Scenes) + ", groups " + Convert.ToString(lamp.Groups, 2)
                        + (lamp.ColourType == 0 ? "" : ", Tc limits " + string.Join(",", lamp.TcLimits) + ", control " + lamp.RgbwafControl + ", step " + lamp.TcStep));
                }
            }
            return reply == null ? new byte[] { 0 } : new byte[] { 1, reply.Value };
        }

        /// <summary>
        /// The sensor's own reading plus what the lamps of its bus add: each lamp at full level
        /// adds 100, capped at 1023.
        /// </summary>
        private int LightReading(byte bus, byte address, byte instance)
        {
            BusState busState = State.Buses[bus - 1];
            InputDevice device = busState.Devices.Find(d => d.Address == address);
            int reading = device.Instances[instance].Reading;
            foreach (DaliGear lamp in busState.Lamps)
            {
                reading += lamp.Level * 100 / 254;
            }
            return Math.Min(reading, 1023);
        }
    }
}
