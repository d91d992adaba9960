/*
 * Drop result for an item that was dropped; Type is fixed to Success, Error is always null, and
 * the item is set only by the constructor.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types.Drop
{
    public sealed class DropSuccess : IAmADropResult
    {
        public DropSuccess(Droppable droppedItem)
        {
            DroppedItem = droppedItem;
        }

        public DropResultType Type
        {
            get { return DropResultType.Success; }
        }

        public Droppable DroppedItem { get; private set; }
        public Exception Error
        {
            get { return null; }
        }
    }
}
