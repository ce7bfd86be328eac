// Stand-in for System.IO.Ports.SerialPort on Linux, compiled into the program by src/UV8D.csproj
// on non-Windows builds only (on Windows the framework's class is used). Mono's own class throws
// NotImplementedException when ReceivedBytesThreshold is set and never raises DataReceived, so
// ProgramThread could not talk to the radio through it. This one holds only the members that the
// program calls: it opens the tty named by PortName in raw mode through libc, reads it on a
// background thread and raises DataReceived for what arrives.
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc")]
        private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")]
        private static extern int poll([In, Out] PollFd[] fds, UIntPtr nfds, int timeout);
        [DllImport("libc")]
        private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")]
        private static extern int tcsetattr(int fd, int optionalActions, byte[] termios);
        [DllImport("libc")]
        private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")]
        private static extern int cfsetspeed(byte[] termios, uint speed);

        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        private int fd = -1;
        private volatile bool running;
        private Thread reader;
        private readonly List<byte> received = new List<byte>();

        public event SerialDataReceivedEventHandler DataReceived;

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public Parity Parity { get; set; }
        public int DataBits { get; set; }
        public StopBits StopBits { get; set; }
        public bool DtrEnable { get; set; }
        public bool RtsEnable { get; set; }
        public int ReadTimeout { get; set; }
        public int WriteTimeout { get; set; }
        public int ReadBufferSize { get; set; }
        public int WriteBufferSize { get; set; }
        /// <summary>
        /// Stored but ignored: DataReceived fires for every chunk read, however few bytes it holds,
        /// whereas the framework class waits until this many bytes are buffered.
        /// </summary>
        public int ReceivedBytesThreshold { get; set; }

        public static string[] GetPortNames()
        {
            List<string> names = new List<string>();
            foreach (string pattern in new string[] { "ttyS*", "ttyUSB*", "ttyACM*" })
            {
                names.AddRange(Directory.GetFiles("/dev", pattern));
            }
            return names.ToArray();
        }

        public void Open()
        {
            if (fd >= 0)
            {
                throw new InvalidOperationException("The port is already open.");
            }
            fd = open(PortName, O_RDWR | O_NOCTTY);
            if (fd < 0)
            {
                throw new IOException("The port '" + PortName + "' does not exist (errno " + Marshal.GetLastWin32Error() + ").");
            }
            // The termios structure is kept opaque: libc fills it, changes it and writes it back.
            byte[] termios = new byte[256];
            // Only BaudRate is applied, and a failing tcgetattr leaves the port open but
            // unconfigured. Parity, DataBits, StopBits, DtrEnable, RtsEnable, the timeouts and the
            // buffer sizes are stored but have no effect here, unlike the framework class, which
            // applies them on Open.
            if (tcgetattr(fd, termios) == 0)
            {
                cfmakeraw(termios);
                cfsetspeed(termios, (uint)BaudRate);
                tcsetattr(fd, 0, termios);
            }
            running = true;
            reader = new Thread(ReadLoop);
            reader.IsBackground = true;
            reader.Start();
        }

        public void Close()
        {
            running = false;
            if (reader != null && reader != Thread.CurrentThread)
            {
                reader.Join();
            }
            reader = null;
            if (fd >= 0)
            {
                close(fd);
                fd = -1;
            }
            lock (received)
            {
                received.Clear();
            }
        }

        public int BytesToRead
        {
            get
            {
                lock (received)
                {
                    return received.Count;
                }
            }
        }

        /// <summary>
        /// Returns at once with whatever is buffered, possibly 0, and works on a closed port. The
        /// framework's Read blocks until at least one byte arrives or ReadTimeout passes, and
        /// throws InvalidOperationException when the port is closed.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                int n = Math.Min(count, received.Count);
                received.CopyTo(0, buffer, offset, n);
                received.RemoveRange(0, n);
                return n;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (fd < 0)
            {
                throw new InvalidOperationException("The port is closed.");
            }
            int done = 0;
            while (done < count)
            {
                byte[] rest = new byte[count - done];
                Array.Copy(buffer, offset + done, rest, 0, rest.Length);
                int n = (int)write(fd, rest, (IntPtr)rest.Length);
                if (n < 0)
                {
                    throw new IOException("Write to '" + PortName + "' failed (errno " + Marshal.GetLastWin32Error() + ").");
                }
                done += n;
            }
        }

        private void ReadLoop()
        {
            PollFd[] fds = new PollFd[1];
            byte[] chunk = new byte[4096];
            while (running)
            {
                fds[0].fd = fd;
                fds[0].events = POLLIN;
                fds[0].revents = 0;
                // A short timeout lets Close stop this thread soon.
                if (poll(fds, (UIntPtr)1, 50) <= 0)
                {
                    continue;
                }
                int n = (fds[0].revents & POLLIN) != 0 ? (int)read(fd, chunk, (IntPtr)chunk.Length) : 0;
                if (n <= 0)
                {
                    Thread.Sleep(50);
                    continue;
                }
                lock (received)
                {
                    for (int i = 0; i < n; i++)
                    {
                        received.Add(chunk[i]);
                    }
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler == null)
                {
                    continue;
                }
                try
                {
                    handler(this, NewEventArgs());
                }
                catch (Exception)
                {
                    // A handler that fails, say because the port was closed under it, must not
                    // end the program.
                }
            }
        }

        // The framework's SerialDataReceivedEventArgs has no public constructor.
        private static SerialDataReceivedEventArgs NewEventArgs()
        {
            return (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
        }
    }
}
