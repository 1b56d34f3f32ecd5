/*
 * TextBox.Validate throws an ArgumentException that starts with ValidationMessage when the text
 * matches ValidationString, and also when Required is set and the text is empty.
 */
using System;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class TextBoxTests
    {
        public TextBoxTests()
        {
            TestEnvironment.Init();
        }

        [Fact]
        public void ValidateRejectsWhatTheValidationStringForbidsAndAnEmptyRequiredText()
        {
            using (TextBox box = new TextBox())
            {
                // The pattern matches any non-digit. "12" contains none and passes, while the "a"
                // in "12a" matches.
                box.ValidationString = "[^0-9]";
                box.ValidationMessage = "The number of strokes is not a valid value";
                box.Text = "12";
                box.Validate("Number of strokes");

                box.Text = "12a";
                ArgumentException invalid = Assert.Throws<ArgumentException>(() => box.Validate("Number of strokes"));
                // StartsWith leaves room for text appended after the message.
                Assert.StartsWith("The number of strokes is not a valid value", invalid.Message);

                box.Required = true;
                box.Text = "";
                Assert.Throws<ArgumentException>(() => box.Validate("Number of strokes"));
            }
        }
    }
}
