/*
 * Serves a line-based text protocol on the loopback interface that changes object styles on the
 * map. Each accepted client first receives the whole XML document. The byte array that held the
 * document then becomes that client's read buffer. Each line "id style" is parsed, range-checked
 * and passed to Layer.Update, and the client gets back "OK" or the error message.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Linq;
using System.Xml.Linq;

namespace pipeline
{
    internal sealed class TcpApi
    {
        TcpListener _listener;
        Layer _layer;

        public TcpApi()
        {

        }

        void _OnAcceptClient(IAsyncResult result)
        {
            lock (this)
            {
                // Callbacks from a listener that Stop has cleared or replaced are ignored. The
                // lock keeps this check from interleaving with Stop.
                if (_listener != result.AsyncState) return;

                TcpClient client = _listener.EndAcceptTcpClient(result);
                MemoryStream strm = new MemoryStream();
                _layer.Engine.Xml.Root.Save(strm);

                Tuple<TcpClient, Byte[]> state = new Tuple<TcpClient, Byte[]>(client, strm.ToArray());
                client.GetStream().BeginWrite(state.Item2, 0, state.Item2.Length, _OnClientWrite, state);

                _listener.BeginAcceptTcpClient(_OnAcceptClient, _listener);
            }
        }

        void _OnClientWrite(IAsyncResult result)
        {
            Tuple<TcpClient, Byte[]> state = result.AsyncState as Tuple<TcpClient, Byte[]>;
            NetworkStream strm = state.Item1.GetStream();
            strm.EndWrite(result);
            strm.BeginRead(state.Item2, 0, state.Item2.Length, _OnClientRead, Tuple.Create(state, 0));
        }

        void _OnClientRead(IAsyncResult result)
        {
            // Each read carries the count of bytes kept from the previous read at the start of the buffer.
            Tuple<Tuple<TcpClient, Byte[]>, Int32> carried = result.AsyncState as Tuple<Tuple<TcpClient, Byte[]>, Int32>;
            Tuple<TcpClient, Byte[]> state = carried.Item1;
            Byte[] buffer = state.Item2;
            NetworkStream strm = state.Item1.GetStream();

            Int32 received = 0; 
            try
            {
                received = strm.EndRead(result);
                buffer = buffer.Take(received + carried.Item2).ToArray();
            }
            catch (IOException)
            {
                strm.Close();
                return;
            }
            catch (Exception) { }

            Byte[] unreaded = buffer.SkipWhile(x => x != '\n').Skip(1).ToArray();
            // Equal lengths happen only for an empty buffer, meaning the client closed with
            // nothing pending.
            if (unreaded.Length == buffer.Length)
            {
                state.Item1.Close();
                return;
            }
            // A part of a line waits for the rest, unless the client has closed or the buffer is full.
            if (received > 0 && buffer.Length < state.Item2.Length && !buffer.Contains((Byte)'\n')) unreaded = buffer;
            // For example, with nothing carried and "5 3\n7 2" received, the loop handles "5 3",
            // replies, and stops because "7 2" has no newline; those three bytes are carried to
            // the next read. If the client closes with a partial line pending, unreaded is empty,
            // and that line is handled as the last request.
            while (unreaded.Length < buffer.Length)
            {
                buffer = buffer.Take(buffer.Length - unreaded.Length).ToArray();

                String request = Encoding.Default.GetString(buffer).Trim();
                String response = "OK";
                try
                {
                    if (request.Length == 0) throw new Exception("Empty request");
                    String[] args = request.Split(' ');
                    // Exactly two tokens separated by single spaces are required; "5  3" splits
                    // into three tokens and is refused.
                    if (2 != args.Length) throw new Exception("To small arguments");
                    if (2 < args.Length) args = args.Take(2).ToArray();
                    Int32 id = Int32.Parse(args.First());
                    Int32 style = Int32.Parse(args.Last());
                    // For example, style 12 is answered with "1 < 12 < 10".
                    if (style < STYLE_MIN || style > STYLE_MAX) throw new Exception(String.Format("{1} < {0} < {2}", style, STYLE_MIN, STYLE_MAX));
                    _layer.Update(id, style);
                }
                catch (Exception e)
                {
                    response = e.Message;
                }

                StreamWriter w = new StreamWriter(state.Item1.GetStream());
                w.WriteLine(response);
                w.Flush();

                if (!unreaded.Contains((Byte)'\n')) break;
                buffer = unreaded;
                unreaded = buffer.SkipWhile(x => x != '\n').Skip(1).ToArray();
            }

            // Leftover bytes move to the start of the buffer. The next read fills the space after
            // them and passes their count along.
            for (Int32 i = 0; i < unreaded.Length; i++) state.Item2[i] = unreaded[i];
            strm.BeginRead(state.Item2, unreaded.Length, state.Item2.Length - unreaded.Length, _OnClientRead, Tuple.Create(state, unreaded.Length));
        }

        public void Setup(XDocument xml, string path)
        {    
            // The location attribute is added only when the root has no attributes at all.
            if (!xml.Root.HasAttributes) xml.Root.Add(new XAttribute("location", path));
        }

        public void Start(PluginEngine engine, Int32 port)
        {
            _layer = new Layer(engine);

            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            _listener.BeginAcceptTcpClient(_OnAcceptClient, _listener);
        }

        public void Stop()
        {
            // Taken under the same lock as the accept callback, so a pending accept sees the null
            // listener and returns.
            lock (this)
            {
                if (_listener != null) _listener.Stop();
                _listener = null;
            }

            if (_layer != null)
            {
                _layer.Dispose();
                _layer = null;
            }

            System.GC.SuppressFinalize(this);
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// The range 1 to 10 matches the ten marker bitmaps and ten line colors that Cursor selects
        /// with Style - 1.
        /// </summary>
        public static readonly Int32 STYLE_MIN = 1;
        public static readonly Int32 STYLE_MAX = 10;
    }
}
