using System.Collections.Generic;

namespace GaltaRio.Lib.DI_LibBAL.SerializeClasses
{
    /// <summary>
    /// The dictionary type the mapping classes keep their keyed lists in (Mapping.Subgroups).
    /// Only the dictionary itself is written: nothing writes a mapping out through XmlSerializer yet.
    /// </summary>
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
