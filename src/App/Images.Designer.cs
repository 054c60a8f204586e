using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Scrabble.Bricks;

namespace App
{
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal sealed class Images
	{
		internal Images()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Images.resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("ScrabbleSolver.Lang", typeof(Images).Assembly);
					Images.resourceMan = resourceManager;
				}
				return Images.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Images.resourceCulture;
			}
			set
			{
				Images.resourceCulture = value;
			}
		}

		internal static Bitmap Icon16
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("16_1", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap NewIcon
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("_new", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap AlphaJax
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("AlphaJax", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap analyser
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("analyser", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap AngryWords
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("AngryWords", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Apply
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("Apply", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap applyit12
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("applyit12", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap clear
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("clear", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Close
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("Close", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap DeleteRed
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("DeleteRed", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap down
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("down", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap down1
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("down1", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap DroidWords
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("DroidWords", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap estimate
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("estimate", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap estimateCloud
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("estimateCloud", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Kelimelik
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("Kelimelik", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap lamp
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("lamp", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Lexulous
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("Lexulous", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap license
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("license", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Literati
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("Literati", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap load24
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("load24", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap loading
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("loading", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap loadingBar
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("loadingBar", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap new2
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("new2", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap next
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("next", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap previous
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("previous", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap question
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("question", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap @remove
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("remove", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap right
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("right", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap saved
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("saved", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap saved1
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("saved1", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap scrabble
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("scrabble", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap scrabbleLogo
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("scrabbleLogo", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ScrabbleTile
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("ScrabbleTile", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Standart
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("Standart", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap star
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("star", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap StarClear
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("StarClear", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Sync
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("Sync", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap table
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("table", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap undo12
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("undo12", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap up
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("up", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap update
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("update", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ViewHelp
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("ViewHelp", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap WordFeud
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("WordFeud", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap wordfinder
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("wordfinder", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap WordsByPost
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("WordsByPost", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap WordSmith
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("WordSmith", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap WordsWithFriends
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("WordsWithFriends", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap WordWise
		{
			get
			{
				object @object = Images.ResourceManager.GetObject("WordWise", Images.resourceCulture);
				return (Bitmap)@object;
			}
		}

		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;
	}
}
