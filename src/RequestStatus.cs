/// <summary>
/// Both values equal StatusComplete and StatusDropped, so integer casts between the enums line up.
/// </summary>
enum RequestStatus : int
{
    Dropped = 65539,
    Generated = 65538,
}
