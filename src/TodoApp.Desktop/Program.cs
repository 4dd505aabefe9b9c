using System;
using System.IO;
using System.Linq;
using Photino.NET;

namespace TodoApp.Desktop;

public static class Program
{
    // Hosts the web app's URL in a native window.
    // To load a local build instead, run with:  SYMETRO_URL=http://127.0.0.1:5002
    private const string DefaultAppUrl = "https://todo.example/";

    [STAThread]
    public static void Main(string[] args)
    {
        // First argument starting with "http" in any case wins, then SYMETRO_URL, then the
        // default; an empty SYMETRO_URL still counts, since ?? skips only null.
        var url = args.FirstOrDefault(a => a.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                  ?? Environment.GetEnvironmentVariable("SYMETRO_URL")
                  ?? DefaultAppUrl;

        var window = new PhotinoWindow()
            .SetTitle("Symetro")
            .SetUseOsDefaultSize(false)
            .SetSize(1280, 800)
            .Center()
            .SetResizable(true);

        // Title-bar icon; not set on Windows.
        var icon = Path.Combine(AppContext.BaseDirectory, "Assets", "symetro.png");
        if (!OperatingSystem.IsWindows() && File.Exists(icon))
        {
            window.SetIconFile(icon);
        }

        window.Load(url);

        // Blocks until the window closes; Main then returns and the process ends.
        window.WaitForClose();
    }
}
