// Stand-in for the protocol-buffer runtime's collections (see CodedOutputStream.cs).
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
    /// <summary>
    /// The list a message keeps its repeated field in.
    /// </summary>
    public class PopsicleList<T> : List<T>
    {
    }

    public static class Lists
    {
        public static IList<T> AsReadOnly<T>(IList<T> list)
        {
            return new ReadOnlyCollection<T>(list);
        }
    }
}
