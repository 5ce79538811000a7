/*
 * Turns each argument after the first into an x,y,z tile, builds folders for those tiles under the
 * base directory given first, then prints each tile's secondary path.
 */
using System;
using System.Collections;
using GoogleMapDownLoader;

namespace Example
{
    /// <summary>
    /// Usage: Example baseDir x,y,z [x,y,z ...]
    /// </summary>
    public static class Example
    {
        public static void Main(string[] args)
        {
            ArrayList list = new ArrayList();
            for (int i = 1; i < args.Length; i++)
            {
                string[] parts = args[i].Split(',');
                // A part that is missing or not an integer throws.
                list.Add(new RectInfo { x = int.Parse(parts[0]), y = int.Parse(parts[1]), z = int.Parse(parts[2]) });
            }
            DirCreatorFactory.GetDirCreator().Build(list, args[0]);
            foreach (RectInfo info in list)
                Console.WriteLine(info.MapSecondaryPath(args[0]));
        }
    }
}
