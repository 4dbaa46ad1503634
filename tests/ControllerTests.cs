/*
 * Checks that Controller gives the same two views for the known skin, an unknown one, an empty ID
 * and the parameterless overload, and a name and pictures that don't depend on the skin.
 */
using System.Drawing;
using Saitek.Helpers;
using Saitek.Interfaces;
using ST290Pro;
using Xunit;

public class ControllerTests
{
	/// <summary>
	/// The skin GUID with underscores for hyphens, after the assembly name and an underscore.
	/// </summary>
	private const string DefaultSkin = "ST290Pro._b822f88b_0cac_40c6_8d2f_4c99a5ea30ca";

	[Fact]
	public void EverySkinGetsTheDefaultSkinsBmpViewThenGridPlusView()
	{
		Controller controller = new Controller();
		// The default skin as the host gives it, a skin with no resources, an empty ID, the compatibility call.
		foreach (var views in new[] { controller.Views("b822f88b-0cac-40c6-8d2f-4c99a5ea30ca"), controller.Views("0c0c0c0c-0000-0000-0000-000000000000"), controller.Views(""), controller.Views() })
		{
			// View is a record, so views compare by value, BackColor included.
			Assert.Equal(new IProfileView[] { new View("BmpView.dll", DefaultSkin, DefaultSkin + ".ST290Pro.ico") { BackColor = Color.Black }, new View("GridPlusView.dll", null, null) }, views);
			Assert.NotNull(typeof(Controller).Assembly.GetManifestResourceStream(((View)views[0]).IconResource));
		}
	}

	[Fact]
	public void NameAndEmbeddedPictureWhateverTheSkin()
	{
		Controller controller = new Controller();
		Assert.Equal("ST290 Pro", controller.GetName(null));
		Assert.Equal(new Size(64, 48), controller.GetImage1("b822f88b-0cac-40c6-8d2f-4c99a5ea30ca").Size);
		Assert.Equal(new Size(64, 48), controller.GetImage2("0c0c0c0c-0000-0000-0000-000000000000").Size);
	}
}
