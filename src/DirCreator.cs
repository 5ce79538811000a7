/*
 * Creates the folder tree for a set of RectInfo regions. Build keeps only the RectInfo entries of
 * the ArrayList, then calls CreateRootDir and CreateSecondaryDir in that order with the same list,
 * while the subclass picks the paths through RectInfoEx. DirCreatorFactory hands out a DirCreator
 * as an IDirCreator.
 */
using System.Collections.Generic;
using System.IO;
using System.Collections;

namespace GoogleMapDownLoader
{
    /// <summary>
    /// 目录创建器
    /// </summary>
    public class DirCreator : DirCreatorBase
    {
        /// <summary>
        /// 创建根目录
        /// </summary>
        public override void CreateRootDir(IList<RectInfo> infos, string baseDir)
        {
            // Only the first region decides the root folder, and an empty list throws here because
            // index 0 does not exist.
            string rootPath = RectInfoEx.MapRootPath(infos[0], baseDir);
            if (!Directory.Exists(rootPath))
                Directory.CreateDirectory(rootPath);
        }
        /// <summary>
        /// 创建次级目录
        /// </summary>
        public override void CreateSecondaryDir(IList<RectInfo> infos, string baseDir)
        {
           
            foreach (RectInfo info in infos)
            {

                string dir = RectInfoEx.MapSecondaryPath(info, baseDir);
                // Regions that share a level and a row or column map to the same folder, so the
                // existence check makes repeats harmless.
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
            }
        }
    }

    public interface IDirCreator
    {
        /// <summary>
        /// 根据提供的区域信息和基目录创建目录
        /// </summary>
        void Build(ArrayList info, string baseDir);
    }

    /// <summary>
    /// 简单工厂模式
    /// </summary>
    public class DirCreatorFactory
    {
        public static IDirCreator GetDirCreator()
        {
            return new DirCreator();
        }
    }

    public abstract class DirCreatorBase : IDirCreator
    {
        /// <summary>
        /// 创建根目录
        /// </summary>
        public abstract void CreateRootDir(IList<RectInfo> infos, string baseDir);
        /// <summary>
        /// 创建次级目录
        /// </summary>
        public abstract void CreateSecondaryDir(IList<RectInfo> infos, string baseDir);

        public void Build(ArrayList info, string baseDir)
        {
            // Nulls and non-RectInfo entries are dropped, so the list can be shorter than the
            // input or even empty.
            var list = info.ToList<RectInfo>();
            CreateRootDir(list, baseDir);
            CreateSecondaryDir(list, baseDir);
        }
    }
}
