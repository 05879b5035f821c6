// The language files of this folder, <culture>.yml, are embedded resources read by the language
// container; the namespace is named by the components that use them.
namespace WEB_SYTALIA_BLAZOR_NET6.Resources
{
}
