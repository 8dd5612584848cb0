/*
 * Character appearance record: gender, race, class, height scale, face, hair and accessory
 * settings, color and figure indexers, wear assignments and color change type.
 */
using System;
using Talreria.Common.O.Character;

namespace Parameter.Player
{
    [Serializable]
    public class Avatar
    {
        public Definition.Gender Gender;
        public Definition.Race Race;
        public Definition.ArksClass ArksClass;
        
        public float HeightScale;
        
        public int FaceAssign;
        public int FacepaintAssign;
        public int HairAssign;
        
        public bool IsAccessory;
        
        public int AccessoryAssign;
        /// <summary>
        /// Accessory position offsets, stored as ints, on three axes.
        /// </summary>
        public int AccessoryOffsetX;
        public int AccessoryOffsetY;
        public int AccessoryOffsetZ;
        
        /// <summary>
        /// Color slots for shell, main, costume, three sub colors, eyes and hair.
        /// </summary>
        public ColorIndexer ShellColor;
        public ColorIndexer MainColor;
        public ColorIndexer CosColor;
        public ColorIndexer SubColor1;
        public ColorIndexer SubColor2;
        public ColorIndexer SubColor3;
        public ColorIndexer EyeColor;
        public ColorIndexer HairColor;
        
        /// <summary>
        /// Body shape values, stored as ColorIndexer like the colors above.
        /// </summary>
        public ColorIndexer FigureBody;
        public ColorIndexer FigureArm;
        public ColorIndexer FigureLeg;
        public ColorIndexer FigureBreasts;
        
        /// <summary>
        /// Face shape values for face, face parts, eyes, two nose values, lips and ears.
        /// </summary>
        public ColorIndexer FigureFace;
        public ColorIndexer FigureFaceparts;
        public ColorIndexer FigureEye;
        public ColorIndexer FigureNose1;
        public ColorIndexer FigureNose2;
        public ColorIndexer FigureLip;
        public ColorIndexer FigureEar;
        
        /// <summary>
        /// Cast body shape values for body, arms, legs and breasts.
        /// </summary>
        public ColorIndexer FigureCastBody;
        public ColorIndexer FigureCastArm;
        public ColorIndexer FigureCastLeg;
        public ColorIndexer FigureCastBreasts;
        
        public int BasewearAssign;
        public int InnerwearAssign;
        public int PriorityInner;

        public ColorChangeType ColorChangeType;
        /// <summary>
        /// Signed byte, so it ranges from -128 to 127.
        /// </summary>
        public SByte EyebrowRate;
    }
}
