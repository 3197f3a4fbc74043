// Stand-in for the SIMPL program that loads a module on a Crestron processor (the host): not
// Crestron's code. Usage: dotnet run --project stubs/Host -- <module> [PARAM=value ...],
// then one signal a line on standard input; every output change is printed.
using System;
using System.Linq;
using SimplHost;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: Host <module> [PARAM=value ...]");
    return 2;
}
ModuleHost host;
try
{
    host = new ModuleHost(args[0], args.Skip(1), Console.WriteLine);
}
catch (ArgumentException e)
{
    Console.Error.WriteLine(e.Message);
    return 1;
}
string line;
while ((line = Console.ReadLine()) != null)
    if (line.Trim().Length > 0) host.Send(line);
host.WaitIdle();
return 0;
