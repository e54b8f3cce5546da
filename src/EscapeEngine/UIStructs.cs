/*
 * Declares value-type layout descriptors for UI pieces such as ad panels, buttons, captions,
 * mentor panels, text and textures. These structs nest one another, for example ButtonStruct holds
 * TextStruct and TextureStruct, and TextureStruct holds AnchorStruct. Because every one of them is
 * a struct, assigning one copies its nested structs too, so editing the copy leaves the source
 * unchanged.
 */
using UnityEngine;

namespace EscapeEngine
{
    public struct AdPanelStruct
    {
        public string bgSpriteName;
        public AnchorStruct bgAnchor;
        public TextureStruct texture;
    }

    /// <summary>
    /// Stores four integer insets, left, right, top and bottom, which are all zero by default.
    /// </summary>
    public struct AnchorStruct
    {
        public int left;
        public int right;
        public int top;
        public int bottom;
    }

    public struct ButtonStruct
    {
        public string defaultBackgroundSprite;
        public string pressedBackgroundSprite;
        public int width;
        public int height;
        /// <summary>
        /// Color fields default to all-zero components, which is transparent black, unless they are
        /// assigned.
        /// </summary>
        public Color baseColor;
        public Color pressedColor;
        public TextStruct label;
        /// <summary>
        /// When this is false the sprite offsets spriteDx and spriteDy sit beside it unused by the
        /// struct itself. Only a consumer decides what they mean.
        /// </summary>
        public bool useSprite;
        public float spriteDx;
        public float spriteDy;
        public TextureStruct texture;
    }

    public struct CaptionStruct
    {
        public TextStruct caption;
        public TextStruct text;
    }

    public struct MentorStruct
    {
        public string image;
        public int imgWidth;
        public int imgHeight;
        public AnchorStruct imgAnchor;
        public string backgroundName;
        public Color backgroundColor;
        public AnchorStruct backgroundAnchor;
        public TextStruct text;
        public AnchorStruct textAnchor;
    }

    public struct TextStruct
    {
        public int size;
        public Color color;
        public float dx;
        public float dy;
        public bool useShadows;
    }

    public struct TextureStruct
    {
        /// <summary>
        /// This defaults to false, and spriteName defaults to null, in a default-constructed
        /// TextureStruct.
        /// </summary>
        public bool useTexture;
        public string spriteName;
        public Color color;
        public float dx;
        public float dy;
        public AnchorStruct anchor;
    }
}
