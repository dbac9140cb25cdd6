// The host stand-in's command line, the engine's part at start-up and around code reloads:
//   start [args...]                          start the runtime and load the engine's modules
//   load <resolutions.json> <userAssemblies>  start, then load the user's assemblies
//   reload <resolutions.json> <userAssemblies> <rebuiltDir> [Type...]
//                                            load, hold an object of each Type, copy the rebuilt
//                                            assemblies over the user's and reload
using System.Reflection;
using Host;

// Picks a mode from the first argument, start by default; each of the three modes starts the
// runtime with "host" prepended to argv and then shuts it down, and reload also roots new objects,
// copies rebuilt assemblies over the user's and prints each root's fields afterwards.
var command = args.Length > 0 ? args[0] : "start";
switch (command)
{
    case "start":
        Start();
        NativeHost.Load(null, null);
        NativeHost.Shutdown();
        return 0;
    case "load" when args.Length == 3:
        Start();
        Load();
        NativeHost.StopStartupJitRecording();
        NativeHost.Shutdown();
        return 0;
    case "reload" when args.Length >= 4:
        Start();
        Load();
        foreach (var typeName in args.Skip(4))
            NativeHost.AddRoot(Activator.CreateInstance(LoadedType(typeName)));
        foreach (var dll in Directory.GetFiles(args[3], "*.dll"))
            File.Copy(dll, Path.Combine(args[2], Path.GetFileName(dll)), true);
        NativeHost.Reload();
        for (var i = 0; i < NativeHost.Roots.Count; i++)
            PrintObject(NativeHost.Root(i));
        NativeHost.Shutdown();
        return 0;
    default:
        Console.Error.WriteLine("use: start [args...] | load <resolutions.json> <userAssemblies> | reload <resolutions.json> <userAssemblies> <rebuiltDir> [Type...]");
        return 2;
}

void Start()
{
    var argv = new[] { "host" }.Concat(args).ToArray();
    foreach (var table in NativeHost.Start(argv))
        Console.WriteLine(table.Name == "NativeSupport"
            ? $"{table.Name,-62} {table.Size,5} bytes  handed to the runtime"
            : $"{table.Name,-62} {table.Size,5} bytes  {table.FilledSlots}/{table.Slots} slots filled");
    Console.WriteLine("runtime argv: " + string.Join(" ", Environment.GetCommandLineArgs()));
}

void Load()
{
    NativeHost.DiagnosticSwitches.Add("CodeReloadLogging");
    NativeHost.Load(Path.GetFullPath(args[1]), Path.GetFullPath(args[2]));
}

static Type LoadedType(string name)
    => AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).LastOrDefault(t => t != null)
       ?? throw new ArgumentException($"no loaded type {name}");

static void PrintObject(object value)
{
    if (value == null)
    {
        Console.WriteLine("root: no object");
        return;
    }
    Console.WriteLine($"root {value.GetType().FullName} from {value.GetType().Assembly.GetName().Name} ({System.Runtime.Loader.AssemblyLoadContext.GetLoadContext(value.GetType().Assembly)?.Name})");
    foreach (var field in value.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
    {
        var fieldValue = field.GetValue(value);
        Console.WriteLine($"  {field.Name} = {(ReferenceEquals(fieldValue, value) ? "<this object>" : fieldValue)}");
    }
}
