using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using MelvoNex.Attributes;

namespace MelvoNex.Extensions {
    public static class ObjectExtensions {
        /// <summary>
        /// 搜索指定对象包含的其它指定类型的所有对象，若指定对象本身是搜索类型的对象，则也会加入结果列表。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">指定对象。</param>
        /// <param name="searched">默认 null，意思若有数据，则自动添加，若无数据，则自动创建该类型的对象后添加。</param>
        /// <returns></returns>
        public static List<T> SearchFor<T>(this object obj, List<object> searched = null)
        {
            var list = new List<T>();
            // 函数的每个调用层都检查集合是否存在以及是否加入参数对象，
            // 如果不存在，则创建新的，公用该对象
            if (searched == null) searched = new List<object>();
            // 参数对象不为 null 才搜索，
            // 为 null 时返回一个不含任何元素的集合
            if (obj != null)
            {
                // 参数对象本身是搜索类型，则加入集合
                if (obj is T) list.Add((T)obj);
                // 不论参数对象本身是否是搜索类型，都要将其加入集合，
                // 以保证该对象不会再次搜索
                searched.Add(obj);
                // 参数对象搜索自己的每个公共的实例属性，
                // 目的是发现其包含的其它对象，再搜索这些对象，
                // 找到其中包含的这些对象，
                foreach (PropertyInfo pi in obj.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
                {
                    // 值类型不需要搜索；
                    // 带有属性 SearchPropertyIgnore 的属性不需要搜索；
                    // 不知道索引器规则所以带索引器的无法获得属性值，跳过
                    if ((pi.PropertyType.IsClass || pi.PropertyType.IsInterface)// NO ValueType
                        && pi.GetCustomAttributes(typeof(SearchPropertyIgnoreAttribute), false).Length == 0
                        && pi.GetIndexParameters().Length == 0)
                    {
                        try
                        {
                            // Getter exceptions are swallowed by the catch below, so a failing
                            // property is simply skipped.
                            var value = pi.GetValue(obj, null);
                            // 只考虑还没有被搜索过的对象.
                            // 应尽量避免对象的属性或字段，或者集合的某个元素（索引器）直接或者间接引用自身或者前置的某个对象，
                            // 即尽量避免在对象集合的每个元素中存在任何一个相同的对象，
                            // 对象之间形成有向无环格式，
                            // 否则会造成死循环！
                            if (!searched.Contains(value))
                            {
                                list.AddRange(value.SearchFor<T>(searched));
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // 参数对象为集合类型，搜索自己的每个元素，
                // 每个元素也可能不是搜索类型，
                // 所以还要搜索其中每个元素的每个元素，
                // 找到其中包含的这些对象，
                if (obj is IEnumerable)
                {
                    // 参数对象搜索自己的每个元素
                    // (只有继承了 IEnumerable 的类型才可以使用 foreach)
                    foreach (var item in (IEnumerable)obj)
                    {
                        // Collection items are checked against searched, like property values,
                        // so an item already reached elsewhere is not searched again.
                        if (!searched.Contains(item))
                        {
                            list.AddRange(item.SearchFor<T>(searched));
                        }
                    }
                }
            }
            return list;
        }
    }
}
