/*
 * Checks that Form2 fills its read-only help box only once shown, with CRLF line endings
 * throughout.
 */
using System.Windows.Forms;
using MapRunFUtils;
using Xunit;

namespace Tests;

public class Form2Tests
{
    [Fact]
    public void ShowingTheFormFillsTheReadOnlyHelpText()
    {
        using var form = new Form2();
        var box = (TextBox)form.Controls["TxtHelp"];
        Assert.Equal("", box.Text);

        form.Show();

        Assert.StartsWith("SUMMARY OF FUNCTIONS\r\n", box.Text);
        Assert.Contains("New JGW World File", box.Text);
        // Fails if any line feed lacks a preceding carriage return.
        Assert.DoesNotMatch("(?<!\r)\n", box.Text);
        Assert.True(box.ReadOnly);
    }
}
