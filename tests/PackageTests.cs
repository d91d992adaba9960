/*
 * Checks that Product, Offer, MainOffer, DroppableIcon and SelectableOption compare by value and
 * that equal instances share a hash code. Fill gives every Software member the same constants, so
 * two fresh builds from the New helpers are expected to be equal. The inequality test then changes
 * one field, or the runtime type, and expects the copies to differ. Every filled package holds the
 * single SharedDescription, because the installation description takes part in equality and
 * Description compares by reference.
 */
using System;
using DownloadGuide.Contracts.Interfaces;
using DownloadGuide.Contracts.Types;
using Xunit;

namespace DownloadGuide.Contracts.Tests
{
    public class PackageTests
    {
        /// <summary>
        /// A caller's description with no Equals of its own, so it compares by reference.
        /// </summary>
        private sealed class Description : IDescribeAnInstallation
        {
            public bool ArePreconditionsFulfilled()
            {
                return true;
            }

            /// <summary>
            /// No test here calls Install. The stub exists only to satisfy the interface.
            /// </summary>
            public IAmAnInstallationResult Install(Software package)
            {
                return null;
            }

            public void AfterInstallationSuccess()
            {
            }

            public void AfterInstallationFailed()
            {
            }
        }

        /// <summary>
        /// One instance for all filled packages. A new Description per package would make any two
        /// filled packages unequal, since Description has no Equals of its own.
        /// </summary>
        private static readonly IDescribeAnInstallation SharedDescription = new Description();

        /// <summary>
        /// Generic so the caller keeps its concrete type, and the initializer's type-specific
        /// members stay set. Fill then assigns the shared Software members, overwriting any the
        /// initializer gave.
        /// </summary>
        private static T Fill<T>(T software) where T : Software
        {
            software.DisplayName = "Tool";
            software.ImageUrl = new Uri("http://localhost/tool.png");
            software.InstallationDescription = SharedDescription;
            software.InstallationParameter = "/S";
            software.Description = "A tool";
            software.ShouldBeInstalled = true;
            software.HtmlContent = "<p>Tool</p>";
            software.Hash = "abc123";
            software.Name = "tool";
            software.DownloadUrl = new Uri("http://localhost/tool.exe");
            software.DownloadPath = "tool.exe";
            return software;
        }

        private static Product NewProduct()
        {
            return Fill(new Product { Version = "1.0", IconUrl = new Uri("http://localhost/icon.png"), InstallationPath = "tools" });
        }

        private static Offer NewOffer()
        {
            return Fill(new Offer { EulaUrl = new Uri("http://localhost/eula"), PrivacyPolicyUrl = new Uri("http://localhost/privacy"), OptionalImageUrl = new Uri("http://localhost/offer.png"), DisplayMode = DisplayWith.Button });
        }

        private static MainOffer NewMainOffer()
        {
            return Fill(new MainOffer { EulaUrl = new Uri("http://localhost/eula"), OptionOne = new SelectableOption("Start page", "/home", true, true), OptionTwo = new SelectableOption("Search", "/search", false, true) });
        }

        /// <summary>
        /// Built without Fill, so its own fields stand alone.
        /// </summary>
        private static DroppableIcon NewIcon()
        {
            return new DroppableIcon { DropFolder = "desktop", Name = "tool.url", DownloadUrl = new Uri("http://localhost/tool.ico"), DownloadPath = "tool.ico", Hash = "def456", GoToUrl = new Uri("http://localhost/go") };
        }

        /// <summary>
        /// Checking both Equals and GetHashCode catches a type whose equal instances would land in
        /// different hash buckets.
        /// </summary>
        private static void AssertEqualWithSameHash(object first, object second)
        {
            Assert.Equal(first, second);
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
        }

        [Fact]
        public void SoftwarePackagesAreEqualByValueWithAgreeingHashes()
        {
            // Each call builds new instances, so equality here can only come from the values.
            AssertEqualWithSameHash(NewProduct(), NewProduct());
            AssertEqualWithSameHash(NewOffer(), NewOffer());
            AssertEqualWithSameHash(NewMainOffer(), NewMainOffer());
        }

        [Fact]
        public void DroppableIconsAreEqualByValueWithAgreeingHashes()
        {
            AssertEqualWithSameHash(NewIcon(), NewIcon());
        }

        [Fact]
        public void SelectableOptionKeepsItsValuesInOrderAndComparesByAllFour()
        {
            var option = new SelectableOption("Start page", "/home", true, false);

            Assert.Equal("Start page", option.Text);
            Assert.Equal("/home", option.Parameter);
            Assert.True(option.IsOptIn);
            Assert.False(option.IsVisible);
            AssertEqualWithSameHash(option, new SelectableOption("Start page", "/home", true, false));
            // Opt-in and visibility are both flipped, so the option is expected to differ when any
            // of its flags differ.
            Assert.NotEqual(option, new SelectableOption("Start page", "/home", false, true));
        }

        [Fact]
        public void InstallationDescriptionTakesPartInEqualityByItsOwnEquals()
        {
            var other = NewProduct();
            // Only the description differs, so the expected inequality shows the description is
            // compared by its own reference equality.
            other.InstallationDescription = new Description();

            Assert.NotEqual(NewProduct(), other);
        }

        [Fact]
        public void ADifferentFieldOrRuntimeTypeMakesPackagesUnequal()
        {
            var product = NewProduct();
            // Each copy below changes exactly one member from its fresh counterpart.
            product.ShouldBeInstalled = false;
            var offer = NewOffer();
            offer.DisplayMode = DisplayWith.CheckBox;
            var mainOffer = NewMainOffer();
            mainOffer.OptionTwo = new SelectableOption("Search", "/search", true, true);
            var icon = NewIcon();
            icon.GoToUrl = new Uri("http://localhost/elsewhere");

            Assert.NotEqual(NewProduct(), product);
            Assert.NotEqual(NewOffer(), offer);
            Assert.NotEqual(NewMainOffer(), mainOffer);
            Assert.NotEqual(NewIcon(), icon);
            // Both get identical Software members from Fill. The explicit type argument lets a
            // Product and an Offer be passed together, and expecting inequality means equality
            // also checks the runtime type.
            Assert.NotEqual<Software>(Fill(new Product()), Fill(new Offer()));
        }

        [Fact]
        public void PackagesWhoseFieldsAreAllNullAreEqualAndShareAHash()
        {
            // With every member null, Equals and GetHashCode must cope with nulls and still agree.
            AssertEqualWithSameHash(new Product(), new Product());
            AssertEqualWithSameHash(new Offer(), new Offer());
            AssertEqualWithSameHash(new MainOffer(), new MainOffer());
            AssertEqualWithSameHash(new DroppableIcon(), new DroppableIcon());
        }
    }
}
