using System.Collections;
using System.Collections.Generic;

namespace GoogleMapDownLoader
{
    public static class ArrayListEx
    {
        /// <summary>
        /// 将ArrayList变成Generic List
        /// </summary>
        public static List<T> ToList<T>(this ArrayList arrayList)where T:class
        {
            List<T> list = new List<T>();
            for (int i = 0, count = arrayList.Count; i < count; i++)
            {
                 // Null items and items of another type are skipped without error, so the result
                 // can be shorter than arrayList.Count.
                 T each = arrayList[i] as T;
                if (each == null)
                    continue;
                list.Add(each);
            }
            return list;
        }
    }

}
