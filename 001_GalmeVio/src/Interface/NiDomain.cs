/*
 * Die Web-Domain eines Shops.
 */
namespace GalmeVio.Interface
{
    /// <summary>
    /// Domain eines Shops.
    /// </summary>
    public interface NiDomain
    {
    }
}
