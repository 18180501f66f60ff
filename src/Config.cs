/// <summary>Zombie speeds; ZombieScript multiplies the velocities by Time.deltaTime.</summary>
public static class Config {
    public const float zombieSpeedClimb = 100f;
    public const float zombieSpeedRun = 150f;
    public const float zombieSpeedClimbAnimatorSpeed = 1f;
    public const float zombieSpeedRunAnimatorSpeed = 1.5f;
}
