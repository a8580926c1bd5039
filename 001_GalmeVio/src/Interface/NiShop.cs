/*
 * Adds a shop id, name and domain to an item, so a shop fits into any group's item list.
 */
namespace GalmeVio.Interface
{
    using System;

    public interface NiShop : NiInterfaceItem
    {
        String ShopId
        {
            get;
        }

        String ShopName
        {
            get;
        }
        NiDomain Domain
        {
            get;
        }
    }
}
