using System;

namespace CinemaDirector
{
    /// <summary>
    /// CutsceneItemAttribute is used to annotate certain TimelineItem classes with information for
    /// sorting and display in the editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class CutsceneItemAttribute : Attribute
    {
        /// <summary>
        /// The way the CutsceneItem interacts with the timeline.
        /// </summary>
        private CutsceneItemGenre[] genres;
        /// <summary>
        /// The sub-category of the CutsceneItem. This is used to break up a category into more specific bits.
        /// </summary>
        private String subCategory;
        /// <summary>
        /// The object type associated with the CutsceneItem.
        /// For example, a "Play Sound Item" might have a "AudioClipType" object for association, and would
        /// only be selectable if an AudioClip object is available. If a script associates with "GameObject",
        /// then it will appear for all GameObjects.
        /// </summary>
        private Type requiredObjectType;
        /// <summary>
        /// The name of the CutsceneItem.
        /// </summary>
        private String label;

        /// <summary>
        /// A constructor.
        /// </summary>
        /// <param name="category">The category of the CutsceneItem.</param>
        /// <param name="label">The name of the CutsceneItem.</param>
        /// <param name="genres">The genres this CutsceneItem is associated with.</param>
        public CutsceneItemAttribute(String category, string label, params CutsceneItemGenre[] genres)
        {
            // The category is kept as subCategory and exposed through Category.
            subCategory = category;
            this.label = label;
            // With no genres passed, params gives an empty array, not null.
            this.genres = genres;
        }

        /// <summary>
        /// A constructor.
        /// </summary>
        /// <param name="category">The category of the CutsceneItem.</param>
        /// <param name="label">The name of the CutsceneItem.</param>
        /// <param name="pairedObject">The paired object of the CutsceneItem.</param>
        /// <param name="genres">The genres this CutsceneItem is associated with.</param>
        public CutsceneItemAttribute(String category, string label, Type pairedObject, params CutsceneItemGenre[] genres)
        {
            // Use this overload to pair the item with an object type; the other overload leaves
            // RequiredObjectType null.
            subCategory = category;
            this.label = label;
            requiredObjectType = pairedObject;
            this.genres = genres;
        }
        /// <summary>
        /// Gets the Category for the CutsceneItem.
        /// </summary>
        public String Category { get { return subCategory; } }

        /// <summary>
        /// Gets the Label for the CutsceneItem.
        /// </summary>
        public String Label { get { return label; } }

        /// <summary>
        /// Gets the Genres for the CutsceneItem.
        /// </summary>
        public CutsceneItemGenre[] Genres { get { return genres; } }

        /// <summary>
        /// Gets the Required Object Type for the CutsceneItem.
        /// </summary>
        public Type RequiredObjectType
        {
            get { return requiredObjectType; }
        }
    }
}
