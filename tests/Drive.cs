using SimplHost;

namespace Tests;

/// <summary>Starts a module in the host and types lines into it, as a user of the host does.</summary>
static class Drive
{
    public static ModuleHost Start(string module, params string[] lines)
    {
        var host = new ModuleHost(module, Array.Empty<string>());
        host.Type(lines);
        return host;
    }

    public static ModuleHost Type(this ModuleHost host, params string[] lines)
    {
        foreach (var line in lines) host.Send(line);
        return host;
    }

    /// <summary>Waits (up to two seconds) until the condition holds.</summary>
    public static bool Eventually(Func<bool> condition)
    {
        // Send returns once no handler is running, but a pending wait's timer thread is not
        // counted, so outputs set when the timer fires must be polled for here.
        var end = DateTime.UtcNow.AddSeconds(2);
        while (!condition() && DateTime.UtcNow < end) Thread.Sleep(10);
        return condition();
    }
}
