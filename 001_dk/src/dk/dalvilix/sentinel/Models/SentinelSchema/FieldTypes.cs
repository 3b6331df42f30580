/*
 * Declares the field data types, with implicit values from CHAR 0 to FLOAT 7.
 */
namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    public enum FieldTypes
    {
        CHAR,
        INT,
        DATE,
        DATETIME,
        TEXT,
        BOOLEAN,
        IMAGE,
        FLOAT
    }
}
