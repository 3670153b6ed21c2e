// Stand-in for the Gu.Wpf.SingleInstance package, which no registry here serves; it holds only the
// members that App calls. The first launch under a name holds a named Mutex and listens on a named
// pipe; a later launch sends its arguments down that pipe to the running copy and gets false.
namespace Gu.Wpf.SingleInstance
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Pipes;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;

    public interface ISingleInstanceApp
    {
        bool SignalExternalCommandLineArgs(IList<string> args);
    }

    public static class SingleInstance<TApplication>
        where TApplication : Application, ISingleInstanceApp
    {
        private static Mutex mutex;
        private static CancellationTokenSource listening;

        public static bool InitializeAsFirstInstance(string uniqueName)
        {
            mutex = new Mutex(true, uniqueName, out var first);
            if (!first)
            {
                mutex.Dispose();
                mutex = null;
                using var pipe = new NamedPipeClientStream(".", uniqueName, PipeDirection.Out);
                pipe.Connect(5000);
                using var writer = new StreamWriter(pipe);
                foreach (var arg in Environment.GetCommandLineArgs().Skip(1))
                {
                    writer.WriteLine(arg);
                }

                return false;
            }

            listening = new CancellationTokenSource();
            _ = ListenAsync(uniqueName, listening.Token);
            return true;
        }

        public static void Cleanup()
        {
            listening?.Cancel();
            mutex?.ReleaseMutex();
            mutex?.Dispose();
            mutex = null;
        }

        private static async Task ListenAsync(string uniqueName, CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                using var pipe = new NamedPipeServerStream(uniqueName, PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                await pipe.WaitForConnectionAsync(token);
                var args = new List<string>();
                using var reader = new StreamReader(pipe);
                for (var line = await reader.ReadLineAsync(); line != null; line = await reader.ReadLineAsync())
                {
                    args.Add(line);
                }

                if (Application.Current is TApplication application)
                {
                    application.Dispatcher.Invoke(() => application.SignalExternalCommandLineArgs(args));
                }
            }
        }
    }
}
