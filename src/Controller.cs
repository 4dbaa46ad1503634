/*
 * Describes an ST290 Pro device to a profile host: a fixed display name, a product image read from
 * resources embedded in this assembly, and the views a profile editor can show. View lookup turns
 * a skin ID into a resource namespace and falls back to the default skin when the ID is null,
 * empty or has no valid resources. GetImage2 returns the same image as GetImage1.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using Saitek;
using Saitek.Helpers;
using Saitek.Interfaces;

namespace ST290Pro
{
	public class Controller : Saitek.ControllerBase, IProfileDevice
	{
		/// <summary>
		/// Kept in resource-namespace form, leading underscore included, so it is appended without
		/// conversion.
		/// </summary>
		private static string defaultSkinID = "_b822f88b_0cac_40c6_8d2f_4c99a5ea30ca";
		private const string Namespace = "ST290Pro";

		#region IProfileDevice Members
		
		[CLSCompliant(false)]
		public ReadOnlyCollection<IProfileView> Views()
		{	// Compatibility
			return Views(defaultSkinID);
		}

		[CLSCompliant(false)]
		public ReadOnlyCollection<IProfileView> Views(String skinID)
		{
			List<IProfileView> usable_views = new List<IProfileView>();
			String controllerNamespace;

			if (skinID == String.Empty || skinID == null)
			{
				controllerNamespace = Namespace + "." + defaultSkinID;
			}
			else
			{
				// For example, skin ID "ab-cd" yields "ST290Pro._ab_cd", matching the form of
				// defaultSkinID.
				controllerNamespace = Namespace + "." + '_' + skinID.Replace('-', '_');
			}
			ViewInterface controller_interface = new ViewInterface(Assembly.GetExecutingAssembly(), controllerNamespace);

			if (!controller_interface.IsValidResource)
			{
				controllerNamespace = Namespace + "." + defaultSkinID;
			}

			usable_views.Clear();


			// BmpView
			IProfileView view;

			// Bitmap view loads its images and icon from the chosen skin namespace and is skipped
			// if it cannot be created.
			view = ViewHelpers.GetInitializedView("BmpView.dll", controllerNamespace, null, controllerNamespace + "." + Namespace + ".ico");
			if (view != null)
			{
				view.BackColor = System.Drawing.Color.Black;
				usable_views.Add(view);
			}

			// Grid view takes no skin resources, so the skin ID does not affect it.
			view = ViewHelpers.GetInitializedView("GridPlusView.dll", null, null, null);
			if (view != null)
			{
				usable_views.Add(view);
			}
			
			return new ReadOnlyCollection<IProfileView>(usable_views);
		}

		#endregion IProfileDevice Members

		#region ControllerBase Members

		public override string GetName(string skinID)
		{
			return "ST290 Pro";
		}

		public override System.Drawing.Bitmap GetImage1(string skinID)
		{
			System.Drawing.Bitmap image = base.GetImage1(skinID);
			// Ignores skinID and always reads the default skin's image, keeping the base image if
			// the stream is absent.
			String controllerNamespace = Namespace + "." + defaultSkinID;
			System.IO.Stream stream = GeneralHelpers.OpenAssemblyStream(controllerNamespace + "." + "st290pro_main" + ".png", Assembly.GetExecutingAssembly());
			if (stream != null)
			{
				image = new System.Drawing.Bitmap(stream);
			}
			return image;
		}

		public override System.Drawing.Bitmap GetImage2(string skinID)
		{
			return GetImage1(skinID);
		}

		#endregion ControllerBase Members
	}
}
