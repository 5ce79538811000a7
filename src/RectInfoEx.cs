/*
 * Turns a RectInfo into tile folder paths: the root is baseDir\z, and the secondary folder adds y
 * when IsRowLead is true or x otherwise. The static constructor reads IsRowLead once from the
 * isRowLead app setting, and because the property has a public setter, a later change affects
 * every path built after it.
 */
using System.Configuration;
using System.IO;

namespace GoogleMapDownLoader
{
    /// <summary>
    /// 正确的图片放置路径，E:\doc\level\(x or y)
    /// </summary>
    public static class RectInfoEx{
       


        #region Init codes
        static RectInfoEx()
        {
            Init();
        }

        private static void Init()
        {
            string isRowLead = ConfigurationManager.AppSettings["isRowLead"];
            bool result;
            // A missing or unparsable setting leaves result false, so the column (x) layout is the
            // default.
            bool.TryParse(isRowLead, out result);
            IsRowLead = result;
        }
        #endregion


        public static bool IsRowLead{get;set;}

        /// <summary>
        /// 得到基目录
        /// </summary>
        public static string MapRootPath(this RectInfo info, string baseDir)
        {
            baseDir = baseDir == null ? string.Empty : baseDir;
          
            return Path.Combine(baseDir,info.z.ToString());
        }

        /// <summary>
        /// 得到次级目录
        /// </summary>
        public static string MapSecondaryPath(this RectInfo info, string baseDir)
        {
            string secondaryPath;
            baseDir = baseDir == null ? string.Empty : baseDir;
            // Example: baseDir E:\doc with z=5, x=10 and y=20 gives E:\doc\5\20 when row-led, else
            // E:\doc\5\10.
            if (IsRowLead)
            {
                secondaryPath = Path.Combine(baseDir, info.z.ToString(), info.y.ToString());
            }
            else
            {
                
                secondaryPath = Path.Combine(baseDir, info.z.ToString(), info.x.ToString());
            }
            return secondaryPath;
        }
    }
}
