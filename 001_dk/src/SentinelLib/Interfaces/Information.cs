/*
 * Groups a Guid, two strings and a Uri as auto-properties with no access modifier, so they are
 * private and unreachable from outside.
 */
namespace SentinelLib.Interfaces
{
    using System;

    public class Information
    {
        Guid Id { get; set; }
        string Overskrift { get; set; }
        string Tekst { get; set; }
        Uri OnClick { get; set; }
    }
}
