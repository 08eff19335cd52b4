namespace PELNOZA
{
    /// <summary>
    /// Low nibble of a packed (.ddc) value's prefix byte: the value's type. SCT_K marks a
    /// reference into the string pool (CfgConvert writes it as 14).
    /// </summary>
    public enum ContentType : byte
    {
        TYPE_NULL = 0,
        TYPE_BOOL = 1,
        TYPE_INT8 = 2,
        TYPE_UINT8 = 3,
        TYPE_INT16 = 4,
        TYPE_UINT16 = 5,
        TYPE_INT32 = 6,
        TYPE_UINT32 = 7,
        TYPE_INT64 = 8,
        TYPE_UINT64 = 9,
        TYPE_DOUBLE = 10,
        TYPE_STRING = 11,
        TYPE_BYTES = 12,
        SCT_K = 14,
    }

    /// <summary>
    /// High nibble of a packed value's prefix byte: how many value bytes follow (0 = none).
    /// </summary>
    public enum ValueLength : byte
    {
        TYPE_NULL = 0x00,
        FIELD_1B = 0x10,
        FIELD_2B = 0x20,
        FIELD_4B = 0x40,
        FIELD_8B = 0x80,
    }
}
