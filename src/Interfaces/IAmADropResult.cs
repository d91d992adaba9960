/*
 * Describes the outcome of dropping one Droppable item: success or failure, the item itself, and
 * any exception.
 */
using System;
using DownloadGuide.Contracts.Types;
using DownloadGuide.Contracts.Types.Drop;

namespace DownloadGuide.Contracts.Interfaces
{
    public interface IAmADropResult
    {
        DropResultType Type { get; }
        Droppable DroppedItem { get; }
        Exception Error { get; }
    }
}
