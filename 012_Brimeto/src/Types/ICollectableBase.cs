namespace Brimeto.Types
{
    /// <summary>
    /// An item that knows the collection owner it belongs to.
    /// </summary>
    internal interface ICollectableBase
    {
        /// <summary>
        /// The owner, or null when the item is in no collection.
        /// </summary>
        ICollectableBase Parent { get; set; }
    }
}
