/*
 * Ein angebundenes System (eine Schnittstelle), zu dem InterfaceItemGroups gehören.
 */
using System;

namespace GalmeVio.Interface
{
    /// <summary>
    /// Eine Schnittstelle zu einem angebundenen System.
    /// </summary>
    public interface NiInterface
    {
        String InterfaceName { get; }
    }
}
