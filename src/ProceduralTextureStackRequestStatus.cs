/// <summary>
/// Consecutive request states, from free to dropped; StatusComplete and StatusDropped equal
/// RequestStatus Generated and Dropped numerically.
/// </summary>
enum ProceduralTextureStackRequestStatus : int
{
    StatusFree = 65535,
    StatusRequested = 65536,
    StatusProcessing = 65537,
    StatusComplete = 65538,
    StatusDropped = 65539,
}
