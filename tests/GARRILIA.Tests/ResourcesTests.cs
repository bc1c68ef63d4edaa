/*
 * Builds and disposes three forms and reads two program images, so a resource that fails to load
 * throws and fails the test.
 */
using lanroVio;

namespace GARRILIA.Tests;

public class ResourcesTests
{
	[Fact]
	public void Forms_and_program_images_load_their_resources()
	{
		using (new F_ChangePassword("admin", "")) { }
		using (new F_SearchForm()) { }
		using (new F_FilterBuilderForm([FilterDefinition.String("Nazwa", "Nazwa")])) { }
		Assert.NotNull(GARRILIA.Properties.Resources.renronex_splash);
		Assert.NotNull(GARRILIA.Properties.Resources.Exit);
	}
}
