/*
 * Declares the contract shared by all filter items: a system name, an automation flag and
 * string-keyed NdItemEinstellungErzeugen entries.
 */
using System;
using System.Collections.Generic;

namespace GalmeVio.Filter
{
    public interface NiFilterItem
    {
        String FilterSystem { get; }
        Boolean Automatisiert { get; }
        Dictionary<String, NdItemEinstellungErzeugen> ItemBezogeneEinstellungen { get; }
    }
}
