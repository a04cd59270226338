// Stand-in for the JsonFx library (not served by NuGet): Task9 names the namespace JsonFx.Json and
// uses nothing in it.
namespace JsonFx.Json
{
}
