/*
 * Checks CommonInfo's static helpers against fixed inputs: the NIP, REGON and IBAN check digits,
 * the letters of a login's rights, path joining and int parsing.
 */
using lanroVio;

namespace GARRILIA.Tests;

public class CommonInfoTests
{
	/// <summary>
	/// With the NIP weights 6,5,7,2,3,4,5,6,7 the first nine digits of 1234563218 sum to 118, and
	/// 118 mod 11 is 8, its last digit; dashes are allowed, a last digit of 9 fails, and nine
	/// digits are too few.
	/// </summary>
	[Theory]
	[InlineData("1234563218", true)]
	[InlineData("123-456-32-18", true)]
	[InlineData("1234563219", false)]
	[InlineData("123456321", false)]
	public void IsValidNIP_checks_the_weighted_sum(string nip, bool valid) => Assert.Equal(valid, CommonInfo.IsValidNIP(nip));

	/// <summary>
	/// For 123456785 the weights 8,9,2,3,4,5,6,7 give 192, and 192 mod 11 is 5, the check digit;
	/// one more on the last digit fails.
	/// </summary>
	[Theory]
	[InlineData("123456785", true)]
	[InlineData("123456786", false)]
	[InlineData("12345678512347", true)]
	[InlineData("12345678512348", false)]
	public void IsValidREGON_checks_9_and_14_digit_numbers(string regon, bool valid) => Assert.Equal(valid, CommonInfo.IsValidREGON(regon));

	[Theory]
	[InlineData("PL61 1090 1014 0000 0712 1981 2874", true)]
	[InlineData("61109010140000071219812874", true)]
	[InlineData("PL61109010140000071219812875", false)]
	public void IsValidIBAN_checks_mod_97(string iban, bool valid) => Assert.Equal(valid, CommonInfo.IsValidIBAN(iban));

	[Fact]
	public void LoginHasAppsRights_upper_case_is_full_lower_case_read_only()
	{
		// LoginType and AppsRights are statics that every test shares, so they are saved here and
		// put back in finally even when an assert fails.
		var (type, rights) = (CommonInfo.LoginType, CommonInfo.AppsRights);
		try
		{
			CommonInfo.LoginType = TypesOfLogin.User;
			CommonInfo.AppsRights = "Jd";
			Assert.True(CommonInfo.LoginHasAppsRights("J", false, false));
			Assert.True(CommonInfo.LoginHasAppsRights("D", false, true));
			Assert.False(CommonInfo.LoginHasAppsRights("D", false, false));
			Assert.False(CommonInfo.LoginHasAppsRights("K", false, true));
			CommonInfo.LoginType = TypesOfLogin.Admin;
			Assert.True(CommonInfo.LoginHasAppsRights("K", false, false));
		}
		finally
		{
			(CommonInfo.LoginType, CommonInfo.AppsRights) = (type, rights);
		}
	}

	[Fact]
	public void GetFilesPath_joins_the_non_null_parts_to_the_program_folder() =>
		Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Klucz", "JPKMF.PEM"), CommonInfo.GetFilesPath("Klucz", null, "JPKMF.PEM"));

	[Fact]
	public void Version_parts_parse_as_int_and_bad_text_gives_the_default()
	{
		Assert.Equal(300, "300".ParseOrDefault(0));
		Assert.Equal(7, "x".ParseOrDefault(7));
	}
}
