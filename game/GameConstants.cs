public static class GameConstants {

    // PlayerPrefs key under which the chosen level is kept
    public const string keyForLevel = "level";

    // index of the vehicle chosen on the vehicle selection screen
    public static int SelectedVehicle;
}
