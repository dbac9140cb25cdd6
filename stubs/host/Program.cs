// The host stand-in's command line: `start [args...]` starts the runtime as the native engine
// does and prints what it handed over and what the runtime filled.
using Host;

var command = args.Length > 0 ? args[0] : "start";
switch (command)
{
    case "start":
        Start();
        return 0;
    default:
        Console.Error.WriteLine($"unknown command '{command}'; use: start [args...]");
        return 2;
}

void Start()
{
    var argv = new[] { "host" }.Concat(args).ToArray();
    var tables = NativeHost.Start(argv);
    foreach (var table in tables)
        Console.WriteLine(table.Name == "NativeSupport"
            ? $"{table.Name,-28} {table.Size,4} bytes  handed to the runtime"
            : $"{table.Name,-28} {table.Size,4} bytes  {table.FilledSlots}/{table.Slots} slots filled");
    Console.WriteLine("runtime argv: " + string.Join(" ", Environment.GetCommandLineArgs()));
}
