// The host's part of the plug-in's start, and no more: the host creates the COM class by its ProgId
// and calls LoadApplication with its main object. There is no COM here, so the class is found by
// its ProgId attribute in the plug-in's assembly.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ZennoRen;

Type[] types;
try
{
    types = typeof(ICom).Assembly.GetTypes();
}
catch (ReflectionTypeLoadException e)
{
    // The window classes need WPF, which this machine lacks; the other classes load.
    types = e.Types.Where(t => t != null).ToArray();
}
Type comType = types.First(t => t.GetCustomAttribute<ProgIdAttribute>()?.Value == "ZennoRen.COM_x86");
ICom com = (ICom)Activator.CreateInstance(comType);

try
{
    // The host hands in its main object; a plain object stands for it here.
    com.LoadApplication(new object());
}
catch (Exception e)
{
    Console.WriteLine("LoadApplication stopped: " + e.GetType().FullName + ": " + e.Message);
}

Console.WriteLine("IsApplicationLoaded: " + com.IsApplicationLoaded());
Console.WriteLine("GetLanguageManagerString(\"Task\"): " + com.GetLanguageManagerString("Task"));
com.SaveApplication();
com.QuitApplication();
Console.WriteLine("SaveApplication and QuitApplication returned.");
