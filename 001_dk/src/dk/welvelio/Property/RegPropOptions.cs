/*
 * Preference among three variants: default, 64-bit and 32-bit.
 */
namespace dk.welvelio.Property
{
    public enum RegPropOptions
    {
        preferDefault,
        prefer64bit,
        prefer32bit
    }
}
