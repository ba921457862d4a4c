/*
 * Connects one instrument channel over TCP on a background thread, sends hex commands as
 * CRC-framed bytes, and reads replies on a second background thread. Connect stores the client
 * under sync and starts Receive. Receive splits each read into reply frames with Frames and hands
 * them to the form one at a time. A read or write failure goes through Drop, which clears the
 * client and reports once. Close, hooked to the form's Disposed event, sets closed, so an
 * in-flight connect discards its socket and Report stops calling back.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;

namespace WELNOVIA.Net
{
    /// <summary>
    /// 一个通道的气密仪 TCP 客户端：发送带 Modbus CRC 的 RTU 帧，把每个回复 (无空格的十六进制)
    /// 交给 Form1.TCP_DataReceived，连接结果交给 TCPIsConnect，断线或发送失败交给 TCP_Messagebox。
    /// 这些回调都用 Invoke 等待界面线程，所以只在不持锁时调用。
    /// </summary>
    public class TesterClient
    {
        private readonly int CH;
        private readonly Form1 form;
        /// <summary>
        /// The thread that constructs the client is taken as the UI thread, and Report uses it to
        /// decide between a direct call and marshalling.
        /// </summary>
        private readonly Thread ui = Thread.CurrentThread;
        private readonly PortComm comm = new PortComm();
        /// <summary>
        /// This lock guards connecting, closed, client and isConnect together, so connect, drop and
        /// close see a consistent state.
        /// </summary>
        private readonly object sync = new object();
        private TcpClient client;
        private bool connecting;
        private bool closed;
        /// <summary>
        /// Marked volatile because IsConnect reads it from any thread without taking the lock.
        /// </summary>
        private volatile bool isConnect;

        public TesterClient(int CH)
        {
            this.CH = CH;
            // 客户端在界面线程上创建 (Form1_Load)。
            form = Form1.f1;
            // 主窗体释放后不再回调它，连接也随之关闭。
            form.Disposed += (s, e) => Close();
        }

        public bool IsConnect
        {
            get { return isConnect; }
        }

        /// <summary>
        /// 在后台连接仪器；已连接或已有一次连接在进行时不再发起。
        /// </summary>
        public void btnConnect(string timeoutMs, string ip, string port)
        {
            lock (sync)
            {
                if (connecting || isConnect || closed)
                {
                    return;
                }
                connecting = true;
            }
            Thread thread = new Thread(() => Connect(timeoutMs, ip, port));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 发送十六进制指令 (可带空格)，末尾加上 Modbus CRC。
        /// </summary>
        public void btnSendData(string hex)
        {
            byte[] frame = comm.SendData(hex);
            // The client is copied to a local because Drop or Close may null the field at any
            // moment.
            TcpClient c = client;
            if (c == null)
            {
                Report(() => form.TCP_Messagebox("仪器" + CH + "未连接", CH));
                return;
            }
            try
            {
                // Locks on the client itself, so writes from several threads do not interleave
                // frames on the stream.
                lock (c)
                {
                    c.GetStream().Write(frame, 0, frame.Length);
                }
            }
            catch (Exception ex)
            {
                Drop(c, "仪器" + CH + "发送失败：" + ex.Message);
            }
        }

        private void Connect(string timeoutMs, string ip, string port)
        {
            TcpClient c = new TcpClient();
            bool ok;
            try
            {
                // A bad port or timeout string makes int.Parse throw, which ends as a failed
                // connect. On timeout, Wait returns false while the pending connect is left
                // running against a socket that is then closed.
                ok = c.ConnectAsync(ip, int.Parse(port)).Wait(int.Parse(timeoutMs)) && c.Connected;
            }
            catch (Exception)
            {
                ok = false;
            }
            lock (sync)
            {
                connecting = false;
                // If Close ran while connecting, the new socket is discarded rather than stored.
                ok = ok && !closed;
                if (ok)
                {
                    client = c;
                    isConnect = true;
                }
            }
            if (ok)
            {
                Thread reader = new Thread(() => Receive(c));
                reader.IsBackground = true;
                reader.Start();
            }
            else
            {
                c.Close();
            }
            // The form is told the outcome in both cases, success or failure.
            Report(() => form.TCPIsConnect(ok, CH));
        }

        private void Receive(TcpClient c)
        {
            string message = "仪器" + CH + "连接断开";
            byte[] buffer = new byte[1024];
            try
            {
                NetworkStream stream = c.GetStream();
                int n;
                // Read returns 0 when the peer closes the connection, which ends the loop and
                // falls through to Drop.
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    foreach (string reply in Frames(buffer, n))
                    {
                        Report(() => form.TCP_DataReceived(reply, CH));
                    }
                }
            }
            catch (Exception ex)
            {
                message += "：" + ex.Message;
            }
            Drop(c, message);
        }

        /// <summary>
        /// 一次读到的数据按 Modbus RTU 回复的长度分帧 (几个回复可能一起到达)；
        /// 不够一帧或认不出的部分照原样交出。
        /// </summary>
        private IEnumerable<string> Frames(byte[] data, int count)
        {
            int at = 0;
            while (at < count)
            {
                int length = count - at;
                if (length >= 3)
                {
                    int fc = data[at + 1];
                    // For example, 01 83 02 … is an exception reply of 5 bytes. 01 03 04 … is a
                    // read reply needing 5+4=9 bytes: address, function code, byte count, 4 data
                    // bytes and 2 CRC bytes. Any other function code is taken as an 8-byte echo. A
                    // frame that ends past count is cut short and is not joined with the next
                    // read.
                    int need = fc >= 0x80 ? 5 : fc <= 4 ? 5 + data[at + 2] : 8;
                    length = Math.Min(length, need);
                }
                byte[] frame = new byte[length];
                Array.Copy(data, at, frame, 0, length);
                yield return comm.ByteToHexStr(frame).Replace(" ", "");
                at += length;
            }
        }

        /// <summary>
        /// 连接断开：只报告一次 (同一连接上读和写可能同时失败)。
        /// </summary>
        private void Drop(TcpClient c, string message)
        {
            lock (sync)
            {
                // A mismatch means this connection was already dropped or closed, so neither the
                // second failing thread nor Close reports again.
                if (client != c)
                {
                    return;
                }
                client = null;
                isConnect = false;
            }
            c.Close();
            Report(() => form.TCP_Messagebox(message, CH));
        }

        private void Close()
        {
            TcpClient c;
            lock (sync)
            {
                closed = true;
                c = client;
                client = null;
                isConnect = false;
            }
            if (c != null)
            {
                c.Close();
            }
        }

        /// <summary>
        /// 回调在界面线程上执行并等待其完成。后台线程先用 BeginInvoke 转到界面线程：
        /// 窗体加载期间 Mono 的 InvokeRequired 可能误报 false，回调里的 Invoke 就会在后台线程上
        /// 启动计时器，而这样的计时器永不触发。
        /// </summary>
        private void Report(Action call)
        {
            if (closed || form.IsDisposed || !form.IsHandleCreated)
            {
                return;
            }
            try
            {
                // On the UI thread the call runs directly, because waiting in EndInvoke there
                // would block the very thread that must run the callback.
                if (Thread.CurrentThread == ui)
                {
                    call();
                }
                else
                {
                    // EndInvoke makes the reader wait until the form has handled each reply, so
                    // replies are delivered strictly in order.
                    form.EndInvoke(form.BeginInvoke(new Action(() =>
                    {
                        // 排队期间窗体可能已关闭。
                        if (!closed && !form.IsDisposed)
                        {
                            call();
                        }
                    })));
                }
            }
            catch (Exception)
            {
                // 窗体正在关闭时转交失败，此时已无人接收。
            }
        }
    }
}
