/// <summary>
/// Holds one process-wide static flag, parktest, which Example prints after the run.
/// </summary>
public class TimeController
{
    public static bool parktest;
}
