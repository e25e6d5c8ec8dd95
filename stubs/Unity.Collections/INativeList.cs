// Stands in for Unity's Collections package outside Unity.
namespace Unity.Collections
{
    public interface INativeList<T> where T : struct
    {
        /// <summary>
        /// Read-only here, whereas Unity's interface also lets Length be set.
        /// </summary>
        int Length { get; }

        T this[int index] { get; set; }
    }
}
