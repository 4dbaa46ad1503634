// Stand-in for the library of the profiler, the host program: only the members that ST290Pro calls.
// The host's views (BmpView.dll, GridPlusView.dll) are not rebuilt: a View keeps what it was given.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Saitek.Interfaces;

namespace Saitek
{
	public abstract class ControllerBase
	{
		public abstract string GetName(string skinID);

		public virtual Bitmap GetImage1(string skinID)
		{
			return null;
		}

		public virtual Bitmap GetImage2(string skinID)
		{
			return null;
		}
	}

	public class ViewInterface
	{
		public ViewInterface(Assembly assembly, String resourceNamespace)
		{
			IsValidResource = assembly.GetManifestResourceNames().Any(name => name.StartsWith(resourceNamespace + "."));
		}

		public bool IsValidResource { get; }
	}
}

namespace Saitek.Interfaces
{
	public interface IProfileDevice
	{
		ReadOnlyCollection<IProfileView> Views();

		ReadOnlyCollection<IProfileView> Views(String skinID);
	}

	public interface IProfileView
	{
		Color BackColor { get; set; }
	}
}

namespace Saitek.Helpers
{
	public static class GeneralHelpers
	{
		public static Stream OpenAssemblyStream(String name, Assembly assembly)
		{
			return assembly.GetManifestResourceStream(name);
		}
	}

	public static class ViewHelpers
	{
		public static IProfileView GetInitializedView(String viewFile, String resourceNamespace, Object settings, String iconResource)
		{
			return new View(viewFile, resourceNamespace, iconResource);
		}
	}

	public record View(String ViewFile, String ResourceNamespace, String IconResource) : IProfileView
	{
		public Color BackColor { get; set; }
	}
}
