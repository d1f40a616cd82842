/*
 * Turns a XAML level drawing into a LevelInfo for the content pipeline. The file is loaded as a
 * Canvas, and its first child, which must also be a Canvas, supplies the level's shapes. Each
 * Rectangle becomes an OrientedBox and each Ellipse becomes a CircleObject. Position comes from
 * the Canvas.Left and Canvas.Top attached properties, size from Width and Height, and material and
 * character type from matching the fill brush's string form against ColorIDs constants.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework;
using Sample.data;
using System.Xaml;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows;
using Rectangle = System.Windows.Shapes.Rectangle;

namespace AngryPig.Pipeline
{
    [ContentImporter(".xaml", DisplayName = "AngryPig Level Importer")]
    public class LevelImporter : Microsoft.Xna.Framework.Content.Pipeline.ContentImporter<LevelInfo>
    {
        public override LevelInfo Import(string filename, ContentImporterContext context)
        {
            LevelInfo level = new LevelInfo();
            // The cast throws if the XAML root element is not a Canvas.
            var canvas = (Canvas)XamlServices.Load(filename);
            // Only shapes placed directly in the first child canvas are read. Each shape needs a
            // Fill, because its string form is compared. A fill matching no listed color gives
            // Materials.Normal, and rotation is always zero. An unset Canvas.Left or Canvas.Top
            // yields NaN.
            level.ROs = ((Canvas)canvas.Children[0]).Children.OfType<Rectangle>().Select(rc => new OrientedBox()
            {
                Rotation =0f,
                LeftTopPoint = new Vector2((float)Canvas.GetLeft(rc),(float)Canvas.GetTop(rc)),
                Size = new Vector2((float)(rc.Width) ,(float)(rc.Height)),
                Material = rc.Fill.ToString() == ColorIDs.wood_color ?Materials.Wood :
                            rc.Fill.ToString() == ColorIDs.crystal_color ? Materials.Crystal :
                            rc.Fill.ToString() == ColorIDs.stone_color ? Materials.heavy_stone :
                            rc.Fill.ToString() == ColorIDs.ground_stone_color ? Materials.Stone :
                            rc.Fill.ToString() == ColorIDs.pivit_color ? Materials.Pivit :
                            rc.Fill.ToString() == ColorIDs.surface_color ? Materials.Surface :
                            rc.Fill.ToString() == ColorIDs.grass_color ? Materials.Grass :
                            rc.Fill.ToString() == ColorIDs.long_grass_color ? Materials.Long_Grass : Materials.Normal,
                Color = rc.Fill.ToString()
            }).ToArray();
            // Ellipses map to just four materials. Their character type is chosen separately from
            // the same fill string and falls back to default(CHARACTER_TYPE) when no bird or pig
            // color matches.
            level.COs = ((Canvas)canvas.Children[0]).Children.OfType<Ellipse>().Select(ellipse => new CircleObject()
            {
                LeftTopPoint = new Vector2((float)Canvas.GetLeft(ellipse), (float)Canvas.GetTop(ellipse)),
                Size = new Vector2((float)(ellipse.Width), (float)(ellipse.Height)),
                
                Material = ellipse.Fill.ToString() == ColorIDs.wood_color? Materials.Wood:
                            ellipse.Fill.ToString() == ColorIDs.crystal_color ? Materials.Crystal :
                            ellipse.Fill.ToString() == ColorIDs.stone_color ? Materials.heavy_stone :
                            ellipse.Fill.ToString() == ColorIDs.ground_stone_color ? Materials.Stone : Materials.Normal,
                Type =  ellipse.Fill.ToString() == ColorIDs.red_bird_color?CHARACTER_TYPE.red:
                        ellipse.Fill.ToString() == ColorIDs.yellow_bird_color ? CHARACTER_TYPE.yellow:
                        ellipse.Fill.ToString() == ColorIDs.black_bird_color ? CHARACTER_TYPE.black:
                        ellipse.Fill.ToString() == ColorIDs.azure_bird_color ? CHARACTER_TYPE.azure:
                        ellipse.Fill.ToString() == ColorIDs.small_pig_color ? CHARACTER_TYPE.small_pig:
                        ellipse.Fill.ToString() == ColorIDs.medium_pig_color ? CHARACTER_TYPE.medium_pig:
                        ellipse.Fill.ToString() == ColorIDs.big_pig_color ? CHARACTER_TYPE.big_pig : default(CHARACTER_TYPE),
                Color = ellipse.Fill.ToString()
            }).ToArray();

            // Both arrays are built eagerly by ToArray, so all shapes are read before the method
            // returns.
            return level;
        }
    }
}
