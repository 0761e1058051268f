/*
 * Reads UI configuration records from a binary DataStream. Each constructor pulls its fields off
 * the stream in declaration order, and a base class constructor always runs before the derived
 * body, so a record's byte layout is the base fields followed by the subclass fields. Colors,
 * vectors, rects and nested ContentUITransform entries are read inline by calling their own
 * constructors on the same stream. A list is stored as an int count followed by that many
 * elements. Top-level records such as ExportUIContents, ExportUIAtlas and Dialog chain these
 * readers, and every concrete record reports a fixed TYPEID through GetTypeId. The classes that
 * hold only int constants are never read from the stream.
 */
using System.Collections.Generic;

namespace cfg {
namespace ui {
	/// <summary>
	/// Abstract layer shared by ContentUISprite and ContentUITexture. Its constructor runs after
	/// ContentUIWidgetBase's, so in the stream these ten values sit between the widget fields
	/// (depth through autoResizeBoxCollider) and the fields of the concrete subclass.
	/// </summary>
	public abstract class ContentUIBasicSprite : ContentUIWidgetBase {
		public readonly string type;
		public readonly string flip;
		public readonly string centerType;
		public readonly string leftType;
		public readonly string rightType;
		public readonly string bottomType;
		public readonly string topType;
		public readonly string fillDirection;
		public readonly float fillAmount;
		public readonly bool invert;
		/// <summary>
		/// The mode settings (type, flip, the five side and center types, and fillDirection) are
		/// strings kept exactly as read, not ints. fillAmount and invert come last. Inserting a
		/// field anywhere here shifts every later read for both subclasses.
		/// </summary>
		public ContentUIBasicSprite(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.type = fs.GetString();
			this.flip = fs.GetString();
			this.centerType = fs.GetString();
			this.leftType = fs.GetString();
			this.rightType = fs.GetString();
			this.bottomType = fs.GetString();
			this.topType = fs.GetString();
			this.fillDirection = fs.GetString();
			this.fillAmount = fs.GetFloat();
			this.invert = fs.GetBool();
			//<-- end define.xml --
		}
	}
	/// <summary>
	/// Reads the nested tweenTarget first. ContentUITransform's own body reads nothing, so that
	/// step consumes only what ContentUIBase reads for it. Then come dragHighlight, duration, the
	/// three Color states and the three sprite names, all read unconditionally.
	/// </summary>
	public sealed class ContentUIButton : ContentUIBase {
		public const int TYPEID = 30561455;
		public readonly ContentUITransform tweenTarget;
		public readonly bool dragHighlight;
		public readonly float duration;
		public readonly Color hover;
		public readonly Color pressed;
		public readonly Color disabledColor;
		public readonly string hoverSprite2D;
		public readonly string pressedSprite2D;
		public readonly string disabledSprite2D;
		public ContentUIButton(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.tweenTarget = new ContentUITransform(fs);
			this.dragHighlight = fs.GetBool();
			this.duration = fs.GetFloat();
			this.hover = new Color(fs);
			this.pressed = new Color(fs);
			this.disabledColor = new Color(fs);
			this.hoverSprite2D = fs.GetString();
			this.pressedSprite2D = fs.GetString();
			this.disabledSprite2D = fs.GetString();
			//<-- end define.xml --
		}
		/// <summary>
		/// Returns the class constant so code holding a CfgObject can tell the concrete record
		/// apart. Every sealed record below repeats this pattern with its own TYPEID.
		/// </summary>
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// hover and pressed are Vector3 values of three floats each, so after the nested transform the
	/// body consumes 3 + 3 + 1 = 7 floats, ending with duration.
	/// </summary>
	public sealed class ContentUIButtonScale : ContentUIBase {
		public const int TYPEID = -673031717;
		public readonly ContentUITransform tweenTarget;
		public readonly Vector3 hover;
		public readonly Vector3 pressed;
		public readonly float duration;
		public ContentUIButtonScale(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.tweenTarget = new ContentUITransform(fs);
			this.hover = new Vector3(fs);
			this.pressed = new Vector3(fs);
			this.duration = fs.GetFloat();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// cellWidth and cellHeight are floats while maxPerLine is an int. The three trailing bools
	/// share one type, so reordering them would still parse but would silently assign each flag the
	/// wrong value.
	/// </summary>
	public sealed class ContentUIGrid : ContentUIBase {
		public const int TYPEID = -1067977725;
		public readonly string arrangement;
		public readonly string style;
		public readonly float cellWidth;
		public readonly float cellHeight;
		public readonly int maxPerLine;
		public readonly bool animateSmoothly;
		public readonly bool hideInactive;
		public readonly bool keepWithinPanel;
		public ContentUIGrid(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.arrangement = fs.GetString();
			this.style = fs.GetString();
			this.cellWidth = fs.GetFloat();
			this.cellHeight = fs.GetFloat();
			this.maxPerLine = fs.GetInt();
			this.animateSmoothly = fs.GetBool();
			this.hideInactive = fs.GetBool();
			this.keepWithinPanel = fs.GetBool();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Label record built on ContentUIWidgetBase, so the six widget fields precede the font, text,
	/// gradient, effect and spacing settings read below.
	/// </summary>
	public sealed class ContentUILabel : ContentUIWidgetBase {
		public const int TYPEID = 1256533463;
		public readonly string fontType;
		public readonly string font;
		public readonly int fontSize;
		public readonly string fontStyle;
		public readonly string material;
		public readonly string text;
		public readonly string overflowMethod;
		public readonly int mMaxWidth;
		public readonly string alignment;
		public readonly string keepCrispWhenShrunk;
		public readonly bool applyGradient;
		public readonly Color gradientTop;
		public readonly Color gradientBottom;
		public readonly string effectStyle;
		public readonly Color effectColor;
		public readonly Vector2 effectDistance;
		public readonly bool useFloatSpacing;
		public readonly int spacingX;
		public readonly int spacingY;
		public readonly float floatSpacingX;
		public readonly float floatSpacingY;
		public readonly int maxLineCount;
		public readonly bool supportEncoding;
		public readonly string symbolStyle;
		/// <summary>
		/// Every field is read regardless of the flag beside it. gradientTop and gradientBottom are
		/// consumed even when applyGradient is false, and both the int spacing pair and the float
		/// spacing pair are always present whatever useFloatSpacing holds. A reader that skipped
		/// either pair based on a flag would fall out of step with the stream.
		/// </summary>
		public ContentUILabel(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.fontType = fs.GetString();
			this.font = fs.GetString();
			this.fontSize = fs.GetInt();
			this.fontStyle = fs.GetString();
			this.material = fs.GetString();
			this.text = fs.GetString();
			this.overflowMethod = fs.GetString();
			this.mMaxWidth = fs.GetInt();
			this.alignment = fs.GetString();
			this.keepCrispWhenShrunk = fs.GetString();
			this.applyGradient = fs.GetBool();
			this.gradientTop = new Color(fs);
			this.gradientBottom = new Color(fs);
			this.effectStyle = fs.GetString();
			this.effectColor = new Color(fs);
			this.effectDistance = new Vector2(fs);
			this.useFloatSpacing = fs.GetBool();
			this.spacingX = fs.GetInt();
			this.spacingY = fs.GetInt();
			this.floatSpacingX = fs.GetFloat();
			this.floatSpacingY = fs.GetFloat();
			this.maxLineCount = fs.GetInt();
			this.supportEncoding = fs.GetBool();
			this.symbolStyle = fs.GetString();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Holds a single nested ContentUITransform. ContentUIListItem records are not inside this
	/// record; they arrive in their own counted section of ExportUIContents.
	/// </summary>
	public sealed class ContentUIList : ContentUIBase {
		public const int TYPEID = -1067837093;
		public readonly ContentUITransform m_prefabListItem;
		public ContentUIList(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.m_prefabListItem = new ContentUITransform(fs);
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// m_nIndex comes first as an int. Three nested ContentUITransform reads follow, in the order
	/// sprite icon, sprite rank, texture icon.
	/// </summary>
	public sealed class ContentUIListItem : ContentUIBase {
		public const int TYPEID = 1758126862;
		public readonly int m_nIndex;
		public readonly ContentUITransform m_uiSpriteIcon;
		public readonly ContentUITransform m_uiSpriteRank;
		public readonly ContentUITransform m_uiTextureIcon;
		public ContentUIListItem(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.m_nIndex = fs.GetInt();
			this.m_uiSpriteIcon = new ContentUITransform(fs);
			this.m_uiSpriteRank = new ContentUITransform(fs);
			this.m_uiTextureIcon = new ContentUITransform(fs);
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	public sealed class ContentUIPanel : ContentUIBase {
		public const int TYPEID = 1260239079;
		public readonly float alpha;
		public readonly int depth;
		public readonly string clipping;
		public readonly Vector2 clipOffset;
		public readonly Vector4 baseClipRegion;
		public readonly Vector2 clipSoftness;
		public readonly string clipTexture;
		public readonly string renderQueue;
		public readonly int sortingOrder;
		public readonly bool generateNormals;
		public readonly bool cullWhileDragging;
		public readonly bool alwaysOnScreen;
		public readonly bool softBorderPadding;
		public readonly bool anchorOffset;
		public readonly bool widgetsAreStatic;
		public readonly bool showInPanelTool;
		/// <summary>
		/// baseClipRegion is a Vector4 between two Vector2 values, so the clip block consumes 2 + 4
		/// + 2 = 8 floats after the clipping string. renderQueue is a string while sortingOrder is
		/// an int. The seven closing bools must keep this order because they share a type.
		/// </summary>
		public ContentUIPanel(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.alpha = fs.GetFloat();
			this.depth = fs.GetInt();
			this.clipping = fs.GetString();
			this.clipOffset = new Vector2(fs);
			this.baseClipRegion = new Vector4(fs);
			this.clipSoftness = new Vector2(fs);
			this.clipTexture = fs.GetString();
			this.renderQueue = fs.GetString();
			this.sortingOrder = fs.GetInt();
			this.generateNormals = fs.GetBool();
			this.cullWhileDragging = fs.GetBool();
			this.alwaysOnScreen = fs.GetBool();
			this.softBorderPadding = fs.GetBool();
			this.anchorOffset = fs.GetBool();
			this.widgetsAreStatic = fs.GetBool();
			this.showInPanelTool = fs.GetBool();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// audioClip and trigger are strings, and volume and pitch are floats; nothing here limits
	/// their range.
	/// </summary>
	public sealed class ContentUIPlaySound : ContentUIBase {
		public const int TYPEID = -1976978530;
		public readonly string audioClip;
		public readonly string trigger;
		public readonly float volume;
		public readonly float pitch;
		public ContentUIPlaySound(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.audioClip = fs.GetString();
			this.trigger = fs.GetString();
			this.volume = fs.GetFloat();
			this.pitch = fs.GetFloat();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Adds nothing beyond ContentUIProgressBarBase, so its stream layout is identical to
	/// ContentUISlider's. Only the TYPEID and the ExportUIContents section it is read from tell the
	/// two apart.
	/// </summary>
	public sealed class ContentUIProgressBar : ContentUIProgressBarBase {
		public const int TYPEID = -2065486007;
		public ContentUIProgressBar(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Shared by ContentUIProgressBar, ContentUISlider and ContentUIScrollBar. Its fields follow
	/// the ContentUIBase fields and precede anything a subclass reads, such as ContentUIScrollBar's
	/// barSize.
	/// </summary>
	public abstract class ContentUIProgressBarBase : ContentUIBase {
		public readonly float value;
		public readonly float alpha;
		public readonly int numberOfSteps;
		public readonly ContentUITransform backgroundWidget;
		public readonly ContentUITransform foregroundWidget;
		public readonly ContentUITransform thumb;
		public readonly string fillDirection;
		/// <summary>
		/// The three widget references are full nested records read inline, each consuming its own
		/// base fields before the next read starts. fillDirection is the last value this level
		/// reads.
		/// </summary>
		public ContentUIProgressBarBase(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.value = fs.GetFloat();
			this.alpha = fs.GetFloat();
			this.numberOfSteps = fs.GetInt();
			this.backgroundWidget = new ContentUITransform(fs);
			this.foregroundWidget = new ContentUITransform(fs);
			this.thumb = new ContentUITransform(fs);
			this.fillDirection = fs.GetString();
			//<-- end define.xml --
		}
	}
	public sealed class ContentUIScrollBar : ContentUIProgressBarBase {
		public const int TYPEID = 329519977;
		public readonly float barSize;
		/// <summary>
		/// barSize is read after fillDirection, because the ContentUIProgressBarBase constructor
		/// finishes before this body runs.
		/// </summary>
		public ContentUIScrollBar(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.barSize = fs.GetFloat();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Three strings, two floats, then four bools. scrollWheelFactor and momentumAmount are taken
	/// as stored.
	/// </summary>
	public sealed class ContentUIScrollView : ContentUIBase {
		public const int TYPEID = 1625787919;
		public readonly string contentPivot;
		public readonly string movement;
		public readonly string dragEffect;
		public readonly float scrollWheelFactor;
		public readonly float momentumAmount;
		public readonly bool restrictWithinPanel;
		public readonly bool disableDragIfFits;
		public readonly bool smoothDragStart;
		public readonly bool iOSDragEmulation;
		public ContentUIScrollView(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.contentPivot = fs.GetString();
			this.movement = fs.GetString();
			this.dragEffect = fs.GetString();
			this.scrollWheelFactor = fs.GetFloat();
			this.momentumAmount = fs.GetFloat();
			this.restrictWithinPanel = fs.GetBool();
			this.disableDragIfFits = fs.GetBool();
			this.smoothDragStart = fs.GetBool();
			this.iOSDragEmulation = fs.GetBool();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Same stream layout as ContentUIProgressBar, so any change to ContentUIProgressBarBase alters
	/// both.
	/// </summary>
	public sealed class ContentUISlider : ContentUIProgressBarBase {
		public const int TYPEID = 508601950;
		public ContentUISlider(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Full read order for one sprite: the ContentUIBase fields, the six ContentUIWidgetBase
	/// fields, the ten ContentUIBasicSprite fields, then atlas and sprite.
	/// </summary>
	public sealed class ContentUISprite : ContentUIBasicSprite {
		public const int TYPEID = 512569410;
		public readonly string atlas;
		public readonly string sprite;
		public ContentUISprite(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.atlas = fs.GetString();
			this.sprite = fs.GetString();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// columns is an int and padding is a Vector2 read last. This pivot is the class's own string,
	/// because ContentUITable derives directly from ContentUIBase rather than from
	/// ContentUIWidgetBase.
	/// </summary>
	public sealed class ContentUITable : ContentUIBase {
		public const int TYPEID = 1263921841;
		public readonly int columns;
		public readonly string direction;
		public readonly string sorting;
		public readonly string pivot;
		public readonly string cellAlignment;
		public readonly bool hideInactive;
		public readonly bool keepWithinPanel;
		public readonly Vector2 padding;
		public ContentUITable(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.columns = fs.GetInt();
			this.direction = fs.GetString();
			this.sorting = fs.GetString();
			this.pivot = fs.GetString();
			this.cellAlignment = fs.GetString();
			this.hideInactive = fs.GetBool();
			this.keepWithinPanel = fs.GetBool();
			this.padding = new Vector2(fs);
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Shares the ContentUIBasicSprite prefix with ContentUISprite. It then reads the texture,
	/// material and shader names, a four-float Rect for uvRect, fixedAspect, and a four-float
	/// Vector4 border.
	/// </summary>
	public sealed class ContentUITexture : ContentUIBasicSprite {
		public const int TYPEID = -711764162;
		public readonly string mainTexture;
		public readonly string material;
		public readonly string shader;
		public readonly Rect uvRect;
		public readonly bool fixedAspect;
		public readonly Vector4 border;
		public ContentUITexture(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.mainTexture = fs.GetString();
			this.material = fs.GetString();
			this.shader = fs.GetString();
			this.uvRect = new Rect(fs);
			this.fixedAspect = fs.GetBool();
			this.border = new Vector4(fs);
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// group is an int, and value here is a bool, unlike the float value of the progress bar
	/// family. activeSprite is a nested ContentUITransform read between the two bools and the
	/// activeAnimation string.
	/// </summary>
	public sealed class ContentUIToggle : ContentUIBase {
		public const int TYPEID = 539945169;
		public readonly int group;
		public readonly bool optionCanBeNone;
		public readonly bool value;
		public readonly ContentUITransform activeSprite;
		public readonly string activeAnimation;
		public readonly bool instantTween;
		public ContentUIToggle(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.group = fs.GetInt();
			this.optionCanBeNone = fs.GetBool();
			this.value = fs.GetBool();
			this.activeSprite = new ContentUITransform(fs);
			this.activeAnimation = fs.GetString();
			this.instantTween = fs.GetBool();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Its constructor body reads nothing, so one instance consumes exactly what ContentUIBase
	/// reads. It is the type read inline for every nested widget reference in this file:
	/// tweenTarget, thumb, the list item icons, and the tween transform endpoints.
	/// </summary>
	public sealed class ContentUITransform : ContentUIBase {
		public const int TYPEID = 964423887;
		public ContentUITransform(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Common prefix for the six tween records. Subclasses append their from and to values after
	/// these six fields.
	/// </summary>
	public abstract class ContentUITween : ContentUIBase {
		public readonly string style;
		public readonly AnimationCurve animationCurve;
		public readonly float duration;
		public readonly float delay;
		public readonly int tweenGroup;
		public readonly bool ignoreTimeScale;
		public ContentUITween(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.style = fs.GetString();
			// AnimationCurve is read through its own constructor from the same stream, so its size
			// decides where duration begins.
			this.animationCurve = new AnimationCurve(fs);
			this.duration = fs.GetFloat();
			this.delay = fs.GetFloat();
			this.tweenGroup = fs.GetInt();
			this.ignoreTimeScale = fs.GetBool();
			//<-- end define.xml --
		}
	}
	/// <summary>
	/// from and to are single floats, the smallest tween payload: two floats after the shared
	/// prefix.
	/// </summary>
	public sealed class ContentUITweenAlpha : ContentUITween {
		public const int TYPEID = -1808667472;
		public readonly float from;
		public readonly float to;
		public ContentUITweenAlpha(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.from = fs.GetFloat();
			this.to = fs.GetFloat();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// from and to are each a full Color read, in that order.
	/// </summary>
	public sealed class ContentUITweenColor : ContentUITween {
		public const int TYPEID = -1806734667;
		public readonly Color from;
		public readonly Color to;
		public ContentUITweenColor(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.from = new Color(fs);
			this.to = new Color(fs);
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// from and to are Vector3 values, six floats after the tween prefix.
	/// </summary>
	public sealed class ContentUITweenPosition : ContentUITween {
		public const int TYPEID = 1474413719;
		public readonly Vector3 from;
		public readonly Vector3 to;
		public ContentUITweenPosition(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.from = new Vector3(fs);
			this.to = new Vector3(fs);
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Same layout as ContentUITweenPosition and ContentUITweenScale. Only the TYPEID and the
	/// ExportUIContents section decide which of the three classes a record becomes.
	/// </summary>
	public sealed class ContentUITweenRotation : ContentUITween {
		public const int TYPEID = 686308076;
		public readonly Vector3 from;
		public readonly Vector3 to;
		public ContentUITweenRotation(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.from = new Vector3(fs);
			this.to = new Vector3(fs);
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	public sealed class ContentUITweenScale : ContentUITween {
		public const int TYPEID = -1792326500;
		public readonly Vector3 from;
		public readonly Vector3 to;
		public ContentUITweenScale(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.from = new Vector3(fs);
			this.to = new Vector3(fs);
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// from and to are nested ContentUITransform records, followed by parentWhenFinished as a bool.
	/// </summary>
	public sealed class ContentUITweenTransform : ContentUITween {
		public const int TYPEID = 2102701502;
		public readonly ContentUITransform from;
		public readonly ContentUITransform to;
		public readonly bool parentWhenFinished;
		public ContentUITweenTransform(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.from = new ContentUITransform(fs);
			this.to = new ContentUITransform(fs);
			this.parentWhenFinished = fs.GetBool();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Adds nothing to ContentUIWidgetBase, so a widget record is the ContentUIBase fields followed
	/// by depth, width, height, pivot, color and autoResizeBoxCollider.
	/// </summary>
	public sealed class ContentUIWidget : ContentUIWidgetBase {
		public const int TYPEID = 620201921;
		public ContentUIWidget(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Shared by ContentUIWidget, ContentUILabel and ContentUIBasicSprite. width and height are
	/// ints here, unlike the float cellWidth and cellHeight of ContentUIGrid.
	/// </summary>
	public abstract class ContentUIWidgetBase : ContentUIBase {
		public readonly int depth;
		public readonly int width;
		public readonly int height;
		public readonly string pivot;
		public readonly Color color;
		public readonly bool autoResizeBoxCollider;
		public ContentUIWidgetBase(DataStream fs) : base(fs) {
			//--begin Auto Generate By define.xml -->
			this.depth = fs.GetInt();
			this.width = fs.GetInt();
			this.height = fs.GetInt();
			this.pivot = fs.GetString();
			this.color = new Color(fs);
			this.autoResizeBoxCollider = fs.GetBool();
			//<-- end define.xml --
		}
	}
	public sealed class Dialog : CfgObject {
		public const int TYPEID = 1957255416;
		public readonly string dlgname;
		public readonly bool showreturn;
		public readonly bool showcurrency;
		public readonly bool showedgebackground;
		public readonly int backgroundtype;
		public readonly List<ui.TabGroup> tabgroups = new List<ui.TabGroup>();
		/// <summary>
		/// Dialog and the other CfgObject records have no base(fs) initializer, so the implicit
		/// parameterless base constructor runs and reading starts directly at dlgname. The
		/// tabgroups field initializer runs before this body, so the list exists when Add is
		/// called.
		/// </summary>
		public Dialog(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.dlgname = fs.GetString();
			this.showreturn = fs.GetBool();
			this.showcurrency = fs.GetBool();
			this.showedgebackground = fs.GetBool();
			this.backgroundtype = fs.GetInt();
			{
				// Count prefix. _n-- > 0 tests before decrementing, so a count of 3 runs the body
				// with _n at 3, 2 and 1 and stops at 0; a count of zero or below adds nothing.
				// Each TabGroup reads its own Tab list before the next group starts, so the stream
				// is read depth first.
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.tabgroups.Add(new cfg.ui.TabGroup(fs));
				}
			}
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Named int codes that are never read from the stream. NULL is -1, and the real values start
	/// at 0.
	/// </summary>
	public sealed class DotType {
		public const int NULL = -1;
		public const int ONCE = 0;
		public const int ALWAYS = 1;
	}
	/// <summary>
	/// Three names, then a count-prefixed list of ContentUIAtlasSpriteData entries, each parsed by
	/// that type's own constructor from the same stream.
	/// </summary>
	public sealed class ExportUIAtlas : CfgObject {
		public const int TYPEID = -1056965005;
		public readonly string atlasname;
		public readonly string path;
		public readonly string material;
		public readonly List<ui.ContentUIAtlasSpriteData> spriteList = new List<ui.ContentUIAtlasSpriteData>();
		public ExportUIAtlas(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.atlasname = fs.GetString();
			this.path = fs.GetString();
			this.material = fs.GetString();
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.spriteList.Add(new cfg.ui.ContentUIAtlasSpriteData(fs));
				}
			}
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// One dialog's exported UI layout: two strings followed by 22 count-prefixed sections, each
	/// holding one concrete record type. A section's element type comes from its position, not from
	/// a type id in the stream, so writer and reader must use this exact order. An empty section is
	/// a count of zero.
	/// </summary>
	public sealed class ExportUIContents : CfgObject {
		public const int TYPEID = 1778350130;
		public readonly string dlgname;
		public readonly string path;
		/// <summary>
		/// Each list reference is readonly, but the lists themselves remain mutable after
		/// construction.
		/// </summary>
		public readonly List<ui.ContentUIPanel> uipanels = new List<ui.ContentUIPanel>();
		public readonly List<ui.ContentUIWidget> uiwidgets = new List<ui.ContentUIWidget>();
		public readonly List<ui.ContentUISprite> uisprites = new List<ui.ContentUISprite>();
		public readonly List<ui.ContentUITexture> uitextures = new List<ui.ContentUITexture>();
		public readonly List<ui.ContentUILabel> uilabels = new List<ui.ContentUILabel>();
		public readonly List<ui.ContentUIButton> uibuttons = new List<ui.ContentUIButton>();
		public readonly List<ui.ContentUIButtonScale> uibuttonscales = new List<ui.ContentUIButtonScale>();
		public readonly List<ui.ContentUIToggle> uitoggles = new List<ui.ContentUIToggle>();
		public readonly List<ui.ContentUITable> uitables = new List<ui.ContentUITable>();
		public readonly List<ui.ContentUIGrid> uigrids = new List<ui.ContentUIGrid>();
		public readonly List<ui.ContentUIProgressBar> uiprogressbars = new List<ui.ContentUIProgressBar>();
		public readonly List<ui.ContentUISlider> uisliders = new List<ui.ContentUISlider>();
		public readonly List<ui.ContentUIScrollBar> uiscrollbars = new List<ui.ContentUIScrollBar>();
		public readonly List<ui.ContentUIScrollView> uiscrollviews = new List<ui.ContentUIScrollView>();
		public readonly List<ui.ContentUITweenPosition> uitweenpositions = new List<ui.ContentUITweenPosition>();
		public readonly List<ui.ContentUITweenRotation> uitweenrotations = new List<ui.ContentUITweenRotation>();
		public readonly List<ui.ContentUITweenScale> uitweenscales = new List<ui.ContentUITweenScale>();
		public readonly List<ui.ContentUITweenTransform> uitweentransforms = new List<ui.ContentUITweenTransform>();
		public readonly List<ui.ContentUITweenAlpha> uitweenalphas = new List<ui.ContentUITweenAlpha>();
		public readonly List<ui.ContentUITweenColor> uitweencolors = new List<ui.ContentUITweenColor>();
		public readonly List<ui.ContentUIListItem> uilistitems = new List<ui.ContentUIListItem>();
		public readonly List<ui.ContentUIList> uilists = new List<ui.ContentUIList>();
		public ExportUIContents(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.dlgname = fs.GetString();
			this.path = fs.GetString();
			{
				// Panels come first; the widget count starts right after the last panel's final
				// bool.
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uipanels.Add(new cfg.ui.ContentUIPanel(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uiwidgets.Add(new cfg.ui.ContentUIWidget(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uisprites.Add(new cfg.ui.ContentUISprite(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uitextures.Add(new cfg.ui.ContentUITexture(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uilabels.Add(new cfg.ui.ContentUILabel(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uibuttons.Add(new cfg.ui.ContentUIButton(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uibuttonscales.Add(new cfg.ui.ContentUIButtonScale(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uitoggles.Add(new cfg.ui.ContentUIToggle(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uitables.Add(new cfg.ui.ContentUITable(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uigrids.Add(new cfg.ui.ContentUIGrid(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					// Progress bars and sliders have identical layouts, so only being in this
					// section rather than the slider section decides that a ContentUIProgressBar
					// is built.
					this.uiprogressbars.Add(new cfg.ui.ContentUIProgressBar(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uisliders.Add(new cfg.ui.ContentUISlider(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uiscrollbars.Add(new cfg.ui.ContentUIScrollBar(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uiscrollviews.Add(new cfg.ui.ContentUIScrollView(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					// The position, rotation and scale sections share one layout, so swapping two
					// of them would still parse but would build the wrong tween class for every
					// entry.
					this.uitweenpositions.Add(new cfg.ui.ContentUITweenPosition(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uitweenrotations.Add(new cfg.ui.ContentUITweenRotation(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uitweenscales.Add(new cfg.ui.ContentUITweenScale(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uitweentransforms.Add(new cfg.ui.ContentUITweenTransform(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uitweenalphas.Add(new cfg.ui.ContentUITweenAlpha(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uitweencolors.Add(new cfg.ui.ContentUITweenColor(fs));
				}
			}
			{
				// List items come before lists, and each has its own count, so the two sections
				// are sized independently.
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uilistitems.Add(new cfg.ui.ContentUIListItem(fs));
				}
			}
			{
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.uilists.Add(new cfg.ui.ContentUIList(fs));
				}
			}
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Int codes 0 through 17, with NULL as -1. No reader in this file maps a stored int onto them.
	/// </summary>
	public sealed class FunctionList {
		public const int NULL = -1;
		public const int BAG = 0;
		public const int WELFARE = 1;
		public const int SHOP = 2;
		public const int MOUNT = 3;
		public const int FASHION = 4;
		public const int TITLE = 5;
		public const int MAIL = 6;
		public const int ACHIEVEMENT = 7;
		public const int CORNUCOPIA = 8;
		public const int ECTYPE = 9;
		public const int ACTIVITY = 10;
		public const int FAMILY = 11;
		public const int SKILL = 12;
		public const int ROLE = 13;
		public const int BATTLE = 14;
		public const int PRAY = 15;
		public const int EXCHANGE = 16;
		public const int HEAD = 17;
	}
	/// <summary>
	/// Five values per keyframe: time and value as floats, tangentMode as an int, then the in and
	/// out tangents as floats.
	/// </summary>
	public sealed class Keyframe : CfgObject {
		public const int TYPEID = 468147742;
		public readonly float time;
		public readonly float value;
		public readonly int tangentMode;
		public readonly float inTangent;
		public readonly float outTangent;
		public Keyframe(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.time = fs.GetFloat();
			this.value = fs.GetFloat();
			this.tangentMode = fs.GetInt();
			this.inTangent = fs.GetFloat();
			this.outTangent = fs.GetFloat();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Four floats in the order left, top, width, height. ContentUITexture's uvRect is read with
	/// this layout.
	/// </summary>
	public sealed class Rect : CfgObject {
		public const int TYPEID = 516415892;
		public readonly float left;
		public readonly float top;
		public readonly float width;
		public readonly float height;
		public Rect(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.left = fs.GetFloat();
			this.top = fs.GetFloat();
			this.width = fs.GetFloat();
			this.height = fs.GetFloat();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// A tab name and a hide flag, read only through TabGroup's count-prefixed list.
	/// </summary>
	public sealed class Tab : CfgObject {
		public const int TYPEID = -1507360283;
		public readonly string tabname;
		public readonly bool hide;
		public Tab(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.tabname = fs.GetString();
			this.hide = fs.GetBool();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	public sealed class TabGroup : CfgObject {
		public const int TYPEID = -968561766;
		public readonly string tabgroupname;
		public readonly string tabgroupicon;
		public readonly int backgroundtype;
		public readonly List<ui.Tab> tabs = new List<ui.Tab>();
		public TabGroup(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.tabgroupname = fs.GetString();
			this.tabgroupicon = fs.GetString();
			this.backgroundtype = fs.GetInt();
			{
				// backgroundtype is read before the tab count, just as Dialog reads its
				// backgroundtype before the group count. A count of 0 leaves tabs empty.
				int _n = fs.GetInt();
				while(_n-- > 0) {
					this.tabs.Add(new cfg.ui.Tab(fs));
				}
			}
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// position, eularangles and scale as three Vector3 values, nine floats in all.
	/// </summary>
	public sealed class Transform : CfgObject {
		public const int TYPEID = -167956036;
		public readonly Vector3 position;
		public readonly Vector3 eularangles;
		public readonly Vector3 scale;
		public Transform(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.position = new Vector3(fs);
			this.eularangles = new Vector3(fs);
			this.scale = new Vector3(fs);
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Area codes HEAD through TASK as 0 to 5, with NULL as -1. uiarea.areatype is a plain int, and
	/// no code here converts it.
	/// </summary>
	public sealed class UIMainAreaType {
		public const int NULL = -1;
		public const int HEAD = 0;
		public const int FUNCTION = 1;
		public const int SKILL = 2;
		public const int CHAT = 3;
		public const int JOYSTICK = 4;
		public const int TASK = 5;
	}
	/// <summary>
	/// functionname and dottype are raw ints kept exactly as read. desc is the only string and
	/// comes last.
	/// </summary>
	public sealed class UIMainRedDot : CfgObject {
		public const int TYPEID = -74939563;
		public readonly int id;
		public readonly int functionname;
		public readonly int dottype;
		public readonly string desc;
		public UIMainRedDot(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.id = fs.GetInt();
			this.functionname = fs.GetInt();
			this.dottype = fs.GetInt();
			this.desc = fs.GetString();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Two floats, x then y. Read inline for clip offset, clip softness, effect distance and table
	/// padding.
	/// </summary>
	public sealed class Vector2 : CfgObject {
		public const int TYPEID = -771858017;
		public readonly float x;
		public readonly float y;
		public Vector2(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.x = fs.GetFloat();
			this.y = fs.GetFloat();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Three floats x, y, z. The tween and button-scale records read two of these per from/to or
	/// hover/pressed pair.
	/// </summary>
	public sealed class Vector3 : CfgObject {
		public const int TYPEID = -771858016;
		public readonly float x;
		public readonly float y;
		public readonly float z;
		public Vector3(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.x = fs.GetFloat();
			this.y = fs.GetFloat();
			this.z = fs.GetFloat();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// Four floats x, y, z, w. Read inline for ContentUIPanel.baseClipRegion and
	/// ContentUITexture.border.
	/// </summary>
	public sealed class Vector4 : CfgObject {
		public const int TYPEID = -771858015;
		public readonly float x;
		public readonly float y;
		public readonly float z;
		public readonly float w;
		public Vector4(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.x = fs.GetFloat();
			this.y = fs.GetFloat();
			this.z = fs.GetFloat();
			this.w = fs.GetFloat();
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
	/// <summary>
	/// id and areatype are ints, then two corner points read with cfg.map.Vector2 rather than the
	/// Vector2 in this namespace. The byte layout of the corners therefore follows that other
	/// type's constructor.
	/// </summary>
	public sealed class uiarea : CfgObject {
		public const int TYPEID = -934878031;
		public readonly int id;
		public readonly int areatype;
		public readonly cfg.map.Vector2 posleftbuttom;
		public readonly cfg.map.Vector2 posrightup;
		public uiarea(DataStream fs) {
			//--begin Auto Generate By define.xml -->
			this.id = fs.GetInt();
			this.areatype = fs.GetInt();
			this.posleftbuttom = new cfg.map.Vector2(fs);
			this.posrightup = new cfg.map.Vector2(fs);
			//<-- end define.xml --
		}
		public sealed override int GetTypeId() {
			return TYPEID;
		}
	}
}
}
