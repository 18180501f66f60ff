/// <summary>
/// Holds constant string IDs for one leaderboard and five achievements, so other code can refer to
/// each by a fixed name instead of repeating its literal text.
/// </summary>
public static class GPGSIds {
    public const string leaderboard_the_number_of_dead_zombies = "LEADERBOARD_DEAD_ZOMBIES_ID_PLACEHOLDER";
    public const string achievement_kill_ten_zombies = "ACHIEVEMENT_KILL_TEN_ZOMBIES_ID_PLACEHOLDER";
    public const string achievement_win_5_level = "ACHIEVEMENT_WIN_5_LEVEL_ID_PLACEHOLDER";
    public const string achievement_win_in_the_first_level = "ACHIEVEMENT_WIN_FIRST_LEVEL_ID_PLACEHOLDER";
    public const string achievement_win_15_level = "ACHIEVEMENT_WIN_15_LEVEL_ID_PLACEHOLDER";
    public const string achievement_kill_50_zombies = "ACHIEVEMENT_KILL_50_ZOMBIES_ID_PLACEHOLDER";
}
