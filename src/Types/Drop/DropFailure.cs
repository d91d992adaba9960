/*
 * Drop result carrying the Droppable item and the exception that stopped it; Type is fixed to
 * Failure, and both values are set only in the constructor.
 */
using System;
using DownloadGuide.Contracts.Interfaces;

namespace DownloadGuide.Contracts.Types.Drop
{
    public sealed class DropFailure : IAmADropResult
    {
        public DropFailure(Droppable droppedItem, Exception error)
        {
            DroppedItem = droppedItem;
            Error = error;
        }

        public DropResultType Type
        {
            get { return DropResultType.Failure; }
        }

        public Droppable DroppedItem { get; private set; }
        public Exception Error { get; private set; }
    }
}
