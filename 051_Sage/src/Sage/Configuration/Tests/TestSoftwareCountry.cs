using System;
using System.Reflection;
using Microsoft.Win32;
using NUnit.Framework;

namespace Sage.Configuration.Tests
{
	[TestFixture]
	public class TestSoftwareCountry
	{
		[TestFixtureSetUp]
		public void TestFixtureSetUp()
		{
		}

		[TestFixtureTearDown]
		public void TestFixtureTearDown()
		{
			// Reset the current version registry key value to the value
			// it had originally before running these NUnit tests
			CreateCurrentVersionRegKey("1");
		}

		#region Tests for RetrieveSoftwareCountry()

		/// <summary>
		/// Test the RetrieveCurrentSoftwareCountry() method simply that it returns a valid country code.
		/// </summary>
		[Test]
		public void TestRetrieveCurrentSoftwareCountry()
		{
			string countryCode = SoftwareCountry.RetrieveCurrentSoftwareCountry();

			// Assert the country code returned is valid.
			// Don't really care which country is returned
			Assert.IsTrue(countryCode == "en-us" ||
				countryCode == "en-ca" ||
				countryCode == "en-au");
		}

		[Test]
		public void TestRetrieveCurrentSoftwareCountryUS()
		{
			CreateCurrentVersionRegKey("1");
			string countryCode = SoftwareCountry.RetrieveCurrentSoftwareCountry();
			Assert.IsTrue(countryCode == Strings.USQueryString);
		}

		[Test]
		public void TestRetrieveCurrentSoftwareCountryCanada()
		{
			CreateCurrentVersionRegKey("2");
			string countryCode = SoftwareCountry.RetrieveCurrentSoftwareCountry();
			Assert.IsTrue(countryCode == Strings.CanadaQueryString);
		}

		[Test]
		public void TestRetrieveCurrentSoftwareCountryAustralia()
		{
			CreateCurrentVersionRegKey("61");
			string countryCode = SoftwareCountry.RetrieveCurrentSoftwareCountry();
			Assert.IsTrue(countryCode == Strings.AustraliaQueryString);
		}

		/// <summary>
		/// Test that the RetrieveSoftwareCountry() method return the correct default
		/// if there is an error opening the registry key/value
		/// </summary>
		[Test]
		public void TestRetrieveCurrentSoftwareCountryError()
		{
			// Test to make sure the default US is returned
			// if there is an error searching the registry
			DeleteCurrentVersionRegKey();
			string countryCode = SoftwareCountry.RetrieveCurrentSoftwareCountry();
			Assert.IsTrue(countryCode == Strings.USQueryString);
		}
		#endregion

		#region Tests for GetCountryCodeFromMinovioCode()

		[Test]
		public void TestGetCountryCodeFromMinovioCode()
		{
			// Test for US MinovioCountryCode
			string code = SoftwareCountry.GetCountryString(MinovioCountryCode.US);
			Assert.AreEqual (code, Strings.USQueryString);

			// Test for Canada MinovioCountryCode
			code = SoftwareCountry.GetCountryString(MinovioCountryCode.Canada);
			Assert.AreEqual(code, Strings.CanadaQueryString);

			// Test for Australia MinovioCountryCode
			code = SoftwareCountry.GetCountryString(MinovioCountryCode.Australia);
			Assert.AreEqual(code, Strings.AustraliaQueryString);
		}

		[Test]
		public void TestGetCountryCodeFromInvalidMinovioCode()
		{
			// Test for MinovioCountryCode
			string code = SoftwareCountry.GetCountryString((MinovioCountryCode)17);
			Assert.AreEqual(code, Strings.USQueryString);
		}
		#endregion

		#region Helper methods

		/// <summary>
		/// Helper method to create the required HKLM registry key entries
		/// In a COM world, this would be created at the time the EXE was installed,
		/// but we can't really do that as part of a .NET app, so we'll just create it before the
		/// tests that need it run.
		/// </summary>
		private void CreateCurrentVersionRegKey(string softwareCountryCode)
		{
			// Make sure the base Registry key exists first
			// Get the assembly containing this code so we can get the
			// app version information to use as the 1st sub-key under "Software\Sage\Office Installs"
			Assembly ass = Assembly.GetExecutingAssembly();
			string version = string.Format("{0}.{1}.{2}",
				ass.GetName().Version.Major,
				ass.GetName().Version.Minor,
				ass.GetName().Version.Revision);

			// Create the "CurrentVersion" string value
			Registry.SetValue(Strings.RegKeyOfficeInstalls,
				Strings.RegKeyCurrentVersion,
				version);

			// Create the "Software Country" string value
			Registry.SetValue(Strings.RegKeyOfficeInstalls +
				version,
				Strings.RegKeySoftwareCountry,
				softwareCountryCode);
		}

		/// <summary>
		/// Helper method to delete the HKLM registry key we are testing against
		/// </summary>
		private void DeleteCurrentVersionRegKey()
		{
			// Delete the registry key we are testing against
			Registry.LocalMachine.DeleteSubKeyTree(Strings.RegKeyOfficeInstallsNoHKLM);
		}
		#endregion
	}
}
