/*
 * Checks that a ValidationResult keeps only the first error it is given for each key.
 */
using IxdeVik.Plugin;
using Xunit;

namespace IxdeVik.Plugin.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void FirstErrorForAKeyIsKept()
        {
            var result = new ValidationResult(null);
            Assert.False(result.HasErrors);

            Assert.True(result.AddError("text", "Too long"));
            // Returns false for a repeated key, and the first message stays in place.
            Assert.False(result.AddError("text", "Empty"));

            Assert.True(result.HasErrors);
            Assert.Equal("Too long", result.Errors["text"]);
        }
    }
}
