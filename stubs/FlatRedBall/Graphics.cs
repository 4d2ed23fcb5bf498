// Stand-in for FlatRedBall's graphics types (not served by any registry): texts, layers and the
// placeholder assets. Text is kept and updated but not drawn.
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using FlatRedBall.Math.Geometry;

namespace FlatRedBall.Graphics
{
    public interface IDestroyable
    {
        void Destroy();
    }

    public enum ColorOperation
    {
        Texture,
        Subtract
    }

    public enum HorizontalAlignment
    {
        Left,
        Center
    }

    /// <summary>A placeholder font: the font files are missing.</summary>
    public class BitmapFont
    {
    }

    /// <summary>No layer is ever made here (every object sits on the null layer), so there is nothing to remove.</summary>
    public class Layer
    {
        public void Remove(Sprite spriteToRemove)
        {
        }

        public void Remove(Text textToRemove)
        {
        }

        public void Remove(AxisAlignedRectangle rectangle)
        {
        }
    }

    public class GraphicsOptions
    {
        /// <summary>Sets the back buffer, so the window, to this size.</summary>
        public void SetResolution(int width, int height)
        {
            var graphics = FlatRedBallServices.Graphics;
            graphics.PreferredBackBufferWidth = width;
            graphics.PreferredBackBufferHeight = height;
            graphics.ApplyChanges();
        }
    }

    public class Text : ColoredObject
    {
        public BitmapFont Font { get; set; }
        public string DisplayText { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public bool IgnoreParentPosition { get; set; }
        public float Scale { get; set; }
        public float Spacing { get; set; }
        public float NewLineDistance { get; set; }
        public float ScaleVelocity { get; set; }
        public float SpacingVelocity { get; set; }

        /// <summary>Text is not drawn here, so its scale has no pixels to match.</summary>
        public void SetPixelPerfectScale(Layer layer)
        {
        }

        internal override void TimedActivity(float seconds)
        {
            base.TimedActivity(seconds);
            Scale += ScaleVelocity * seconds;
            Spacing += SpacingVelocity * seconds;
        }
    }

    public static class TextManager
    {
        public static List<Text> AutomaticallyUpdatedTexts { get; } = new List<Text>();

        public static Text AddToLayer(Text textToAdd, Layer layerToAddTo)
        {
            if (!AutomaticallyUpdatedTexts.Contains(textToAdd))
            {
                AutomaticallyUpdatedTexts.Add(textToAdd);
            }
            return textToAdd;
        }

        public static void ConvertToManuallyUpdated(Text textToConvert)
        {
            AutomaticallyUpdatedTexts.Remove(textToConvert);
        }

        public static void RemoveTextOneWay(Text textToRemove)
        {
            AutomaticallyUpdatedTexts.Remove(textToRemove);
        }
    }
}

namespace FlatRedBall.Graphics.Animation
{
    /// <summary>A placeholder: the .achx files are missing, and a sprite animates any chain name as 8 blank frames.</summary>
    public class AnimationChainList
    {
    }
}
