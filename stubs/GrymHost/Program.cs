// Stand-in for the map host program: loads the plug-in as the host does, prints what the map
// shows and takes the commands options, map and quit from standard input.
using System;
using GrymCore;

namespace GrymHost
{
    static class Program
    {
        static void Main(String[] args)
        {
            MapHost host = new MapHost(args.Length > 0 ? args[0] : "Data_Moscow.dgdat", Console.Out);
            Object plugin = new pipeline.Plugin();

            Console.WriteLine(((IGrymPluginInfo)plugin).XMLInfo);
            ((IGrymPlugin)plugin).Initialize(host.Grym, host.BaseView);
            host.Layers.Print();

            Console.WriteLine("commands: options, map, quit");
            for (String line; (line = Console.ReadLine()) != null && line.Trim() != "quit";)
            {
                switch (line.Trim())
                {
                    case "options":
                        Console.WriteLine("options changed: {0}", ((IGrymPluginOptions)plugin).OptionDialog());
                        host.Layers.Print();
                        break;
                    case "map":
                        host.Layers.Print();
                        break;
                }
            }

            ((IGrymPlugin)plugin).Terminate();
            Console.WriteLine("terminated");
        }
    }
}
