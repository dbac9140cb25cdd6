// Stands in for the UnhollowerRuntimeLib library; the proxies only name its namespaces.
namespace UnhollowerRuntimeLib.XrefScans
{
}
