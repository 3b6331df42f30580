/*
 * Table-related record that also carries a settable ProjektNavn string.
 */
namespace Sentinel.Database.Common.Interfaces
{
    public interface IProjectRelated : ITableRelated {
        string ProjektNavn { get; set; }
    }
}
