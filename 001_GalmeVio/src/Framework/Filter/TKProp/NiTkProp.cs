/*
 * Lets a filter configure transfer objects that are handed in as a plain Object.
 */
using System;

namespace GalmeVio.Framework.Filter.TKProp
{
    public interface NiTkProp
    {
        void TOsKonfigurieren(Object pTOs);
    }
}
