namespace Sample.data
{
    /// <summary>
    /// The fill colours that tell a level's shapes apart, in the form that a WPF SolidColorBrush's
    /// ToString() gives (#AARRGGBB, upper case). Each is the WPF named colour beside it, so a level
    /// may also write Fill="SaddleBrown" and so on.
    /// </summary>
    public static class ColorIDs
    {
        public const string wood_color = "#FF8B4513";         // SaddleBrown
        public const string crystal_color = "#FFAFEEEE";      // PaleTurquoise
        public const string stone_color = "#FF808080";        // Gray
        public const string ground_stone_color = "#FF696969"; // DimGray
        public const string pivit_color = "#FFC0C0C0";        // Silver
        public const string surface_color = "#FFD2B48C";      // Tan
        public const string grass_color = "#FF008000";        // Green
        public const string long_grass_color = "#FF006400";   // DarkGreen
        public const string red_bird_color = "#FFFF0000";     // Red
        public const string yellow_bird_color = "#FFFFFF00";  // Yellow
        public const string black_bird_color = "#FF000000";   // Black
        public const string azure_bird_color = "#FFF0FFFF";   // Azure
        public const string small_pig_color = "#FF90EE90";    // LightGreen
        public const string medium_pig_color = "#FF32CD32";   // LimeGreen
        public const string big_pig_color = "#FF228B22";      // ForestGreen
    }
}
