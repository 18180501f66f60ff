/// <summary>Zombie speeds in units a second.</summary>
public static class Config {
    public const float zombieSpeedClimb = 2f;
    public const float zombieSpeedRun = 3f;
    public const float zombieSpeedClimbAnimatorSpeed = 1f;
    public const float zombieSpeedRunAnimatorSpeed = 1.5f;
}
