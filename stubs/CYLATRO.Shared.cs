// Stand-in for the CYLATRO-Wawi host's CYLATRO.Shared library: the extensions the module calls.
namespace CYLATRO.Shared.Extensions
{
    using System.Collections;
    using System.Collections.Generic;

    public static class EnumeratorExtensions
    {
        public static List<T> ToList<T>(this IEnumerator enumerator)
        {
            var list = new List<T>();
            while (enumerator.MoveNext())
            {
                list.Add((T)enumerator.Current);
            }

            return list;
        }
    }
}
