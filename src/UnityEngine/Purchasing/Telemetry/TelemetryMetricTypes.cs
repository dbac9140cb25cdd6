namespace UnityEngine.Purchasing.Telemetry {
    /// <summary>
    /// Kind of a telemetry metric; TelemetryMetricParams reads and writes it as the native enum's
    /// int value, and no member is named on the managed side.
    /// </summary>
    public enum TelemetryMetricTypes
    {
    }
}
