// Part of the DLC-02 controller stand-in (see Program.cs for the frame and the requests): the
// listener, the frame parser and the answers.
using System;
using System.Collections.Generic;
using System.IO;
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
                    return PassThrough(State.Buses[payload[0] - 1], payload[1], payload[2]);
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
                    Log("bus " + (State.Buses.IndexOf(bus) == 0 ? "A" : "B") + " lamp " + lamp.Address + ": level " + lamp.Level + ", max " + lamp.MaxLevel + ", scenes " + BitConverter.ToString(lamp.Scenes) + ", groups " + Convert.ToString(lamp.Groups, 2));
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
