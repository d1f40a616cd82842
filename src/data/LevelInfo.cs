using Microsoft.Xna.Framework;

namespace Sample.data
{
    public enum Materials
    {
        Wood, Crystal, heavy_stone, Stone, Pivit, Surface, Grass, Long_Grass, Normal
    }

    /// <summary>
    /// Starts at 1, so default(CHARACTER_TYPE) is no bird or pig.
    /// </summary>
    public enum CHARACTER_TYPE
    {
        red = 1, yellow, black, azure, small_pig, medium_pig, big_pig
    }

    /// <summary>
    /// A block: one rectangle of the level.
    /// </summary>
    public class OrientedBox
    {
        public float Rotation;
        public Vector2 LeftTopPoint;
        public Vector2 Size;
        public Materials Material;
        public string Color;
    }

    /// <summary>
    /// A bird, a pig or a round object: one ellipse of the level.
    /// </summary>
    public class CircleObject
    {
        public Vector2 LeftTopPoint;
        public Vector2 Size;
        public Materials Material;
        public CHARACTER_TYPE Type;
        public string Color;
    }

    /// <summary>
    /// What the importer makes of one level file.
    /// </summary>
    public class LevelInfo
    {
        public OrientedBox[] ROs;
        public CircleObject[] COs;
    }
}
