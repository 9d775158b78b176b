/*
 * Starts StandInArray.exe under mono with one rewritten copy of sample-array.xml for each pair of
 * controller addresses. It then waits until the last address accepts TCP connections, and on
 * Dispose it kills the process and deletes its folder. Through IClassFixture, xUnit creates one
 * subclass instance per test class and disposes it after the class's tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

// Runs the stand-in array as README starts it, serving the sample array once for each pair of
// controller addresses given (the tests' own loopback addresses).
public abstract class StandInArrayFixture : IDisposable
{
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "standin-tests-" + Guid.NewGuid().ToString("N"));
    private readonly Process process;

    protected StandInArrayFixture(params string[] controllerAddresses)
    {
        Directory.CreateDirectory(Dir);
        string sample = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-array.xml"));
        string files = "";
        // Addresses are taken two at a time, so the count must be even. Each copy replaces the
        // sample's two controller addresses, which are stored as Base64 of their address bytes,
        // with the addresses of the pair.
        for (int i = 0; i < controllerAddresses.Length; i += 2)
        {
            string data = Path.Combine(Dir, "array" + i + ".xml");
            File.WriteAllText(data, sample.Replace(Base64("127.0.0.11"), Base64(controllerAddresses[i]))
                .Replace(Base64("127.0.0.12"), Base64(controllerAddresses[i + 1])));
            // Each path is quoted and appended as its own command-line argument.
            files += " \"" + data + "\"";
        }
        process = Process.Start(new ProcessStartInfo("mono",
            "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StandInArray.exe") + "\"" + files)
            { UseShellExecute = false, RedirectStandardOutput = true });
        // Tries the last address on port 2463 every 200 ms. Once 100 tries have failed, the
        // exception filter is false, the SocketException escapes and the fixture fails.
        for (int i = 0; ; i++)
        {
            try
            {
                using (new TcpClient(controllerAddresses[controllerAddresses.Length - 1], 2463)) { }
                break;
            }
            catch (SocketException) when (i < 100)
            {
                Thread.Sleep(200);
            }
        }
        // This is set for the whole process and is not restored on Dispose.
        Environment.SetEnvironmentVariable("SYMBOL_BROADCAST_ADDRESS", "127.255.255.255");
    }

    private static string Base64(string ip)
    {
        return Convert.ToBase64String(IPAddress.Parse(ip).GetAddressBytes());
    }

    public void Dispose()
    {
        process.Kill();
        process.WaitForExit();
        Directory.Delete(Dir, true);
    }
}
