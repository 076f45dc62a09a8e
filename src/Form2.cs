/*
 * Shows a read-only help window: one large multiline text box that the Load handler fills with a
 * plain-text summary of the program's functions. The constructor subscribes the Load handler and
 * then builds the control, so the text is set when the form is first shown, after the text box
 * exists. The help text is built as one string with CRLF line breaks, which a multiline TextBox
 * needs in order to show separate lines.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MapRunFUtils;

[DesignerGenerated]
public class Form2 : Form
{
    /// <summary>
    /// Container for designer components, released in Dispose. InitializeComponent never assigns
    /// it, so it stays null here and Dispose's null check is what keeps disposal from failing.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Ties the backing field to the TxtHelp property name for the Visual Basic runtime.
    /// InitializeComponent writes the field directly, bypassing the property setter.
    /// </summary>
    [AccessedThroughProperty("TxtHelp")]
    private TextBox _TxtHelp;

    internal virtual TextBox TxtHelp
    {
        get
        {
            return _TxtHelp;
        }
        // Synchronized on an instance member locks the form instance while the setter runs.
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _TxtHelp = value;
        }
    }

    /// <summary>
    /// Load is subscribed before InitializeComponent runs. Load fires only when the form is shown,
    /// so the handler always finds the text box already created.
    /// </summary>
    public Form2()
    {
        Load += Form2_Load;
        InitializeComponent();
    }

    /// <summary>
    /// The finally block makes sure base disposal of the form and its controls still runs if
    /// disposing the container throws.
    /// </summary>
    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Builds the single text box. Layout is suspended while properties are set, then resumed and
    /// performed once. With Font autoscale mode and 9x20 design dimensions, sizes are rescaled when
    /// the runtime font metrics differ from those values.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        _TxtHelp = new System.Windows.Forms.TextBox();
        SuspendLayout();
        _TxtHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        _TxtHelp.Location = new System.Drawing.Point(16, 23);
        _TxtHelp.MinimumSize = new System.Drawing.Size(1350, 1300);
        _TxtHelp.Multiline = true;
        _TxtHelp.Name = "TxtHelp";
        _TxtHelp.ReadOnly = true;
        _TxtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        _TxtHelp.Size = new System.Drawing.Size(1350, 1350);
        _TxtHelp.TabIndex = 0;
        AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1378, 1344);
        Controls.Add(_TxtHelp);
        Name = "Form2";
        Text = "Form2";
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Runs once per display of the form and replaces any previous text in the box.
    /// </summary>
    private void Form2_Load(object sender, EventArgs e)
    {
        // Each following line appends one paragraph. The interpolated strings contain no
        // placeholders, so they behave as plain literals.
        var str = "SUMMARY OF FUNCTIONS";

        str += "\r\n";
        // Describes converting a course XML file to KML, followed by its option lines, each
        // indented with two spaces and a dash.
        str += $"Course KML Files from Course XML: Select or drop a IOF XML (either V2 or V3 - example as exported from PurplePen) Course file onto the button. Default settings will then parse this into KML files - one for each course and an All Controls KML. Options:\r\n";
        str += $"  - Include Courses or Only All Controls. If intending to adjust the locations of controls using Google Earth, then just export All Controls.\r\n";

        str += $"  - Use Control Sequence.  This only applies to the individual courses and will renumber the controls from 1 up as opposed to the Control numbers that might apply in the IOF XML (example 31,32 etc). With recent changes to MapRun this may not be as useful as it was as previously MapRun displayed the Control Code on the map but this has been modified.\r\n";

        // Explains that V2 files need the UTM zone and hemisphere from the conversion box for
        // conversion to longitude and latitude.
        str += $"  - Note that if the XML file is V2, it will likely use UTM location references which need to be converted to lon/lat so this requires the UTM Zone and Hemispere to be correctly selected (in the conversion box).\r\n";
        str += $"  - Save UTM as default will replace the current default UTM Zone and Hemisphere with whateve is currently set in the form so you can change this to your own area.\r\n";
        // Documents the waypoint note syntax: a leading @ and a code, then a space. For example,
        // '@32 N or boulder' becomes control 32; codes left out are numbered from 31, or from 1 in
        // sequence mode.
        str += $"  - GPX file from a check site may contains dropped pins (as waypoints in hte file).  Drop this GPX file and waypoints will be converted to a KML file, including any notes you added. Lead with @ sign and a desired control code (followed by space) will add the code into the KML.  Example '@32 N or boulder' will be control 32.  Any missing codes will be assigned in sequence from 31 (or 1 if the 'Control Sequence' button is selected.\r\n";
        str += $"\r\n";

        str += $"Update XML V3 from KML: Specific to my workflow as I use the XML file as the baseline once exported from PurplePen. If you have made Google Earth adjustments to the All Controls KML, dropping both files on the button will then update the XML with any changes.  Once complete, the Course KMLs can again be extracted from the XML.\r\n";
        str += $"\r\n";

        str += $"Sort Order of Controls in KML: Not used often but sorts the controls in a ALL Controls KML to make them easier to troubleshoot in Google Earth. Generally this is then followed up by updating the XML as described above. DO NOT use this on actual Course KMLS.\r\n";
        // Consecutive empty CRLF lines add visual gaps between sections.
        str += $"\r\n";
        str += $"\r\n";


        str += $"Conversion Box: Allows converting Lon/lat to UTM or UTM to Lon/Lat.  The former will also calculate the UTM zone while the later needs to know the UTM Zone information.\r\n";
        str += $"\r\n";

        str += $"Notes. These store some basic notes on various georef codes etc that may be handy. Click the Notes buttone to show them in the large textbox. Clear will clear the textbox.  If you want to modify or add to the notes (such as include your normal UTM coords) then edit the textbox and Save (this will completely overwrite the notes stored). Restore will restore to the orignal and any saved will be lost.\r\n";
        str += $"\r\n";
        str += $"\r\n";
        str += $"\r\n";


        // Starts the help for the image and KMZ section.
        str += $"Image/KMZ Conversion Section\r\n";
        str += $"This section is to help with resizing image file sizes both stand alone and within a KMZ (including tiled). Main use is reducing the size of an image either before or after becoming part of a KMZ, especially for use in MapRun. Note that a KMZ embedded image can be reduced in file size without impacting the georeference (as long as the image is not cropped or cut in any way). The ability of this function to handle an already tiled KMZ is very useful as this process requires all the tiles to be resized.\r\n";
        str += $"\r\n";
        str += $"Basic Image resizing (JPG or GIF): NOTE that the original image is NOT modified in this process! Drop the file on the button and the current Width, Height and Size will be displayed. Set the required % of original Size and Quality (normally 90 is fine) and click Shrink. A new image file with _Reduced. added to the name will be saved in the same folder as the original.  If the size is either too small or too big, adjust the parameters and shrink again - this applies to the original file not the just modified file - so you can play with this until you have the required size.\r\n";
        str += $"\r\n";

        str += $"KMZ Resizing:  If you drop a KMZ file (with or without tiles) the combined size of all the tiles will be calculated, including the number of tiles. Also a couple of additional selections will appear. As for an image, choose the Shrink parameters and click Shrink. This process will apply to all the tiles (and will add a temporary folder under the original KMZ location).  Once satisfied, click Update KMZ and a new KMZ (with _Reduced in the name) will be processed. This can take a few seconds. upon completion, the temp folder should be deleted.\r\n";
        // Describes the tile-renaming option and how to rename tiles without shrinking them.
        str += $"  - The Rename to tile_0_0.jpg selection is ON by default. This will rename all the tiles to this form as required by MapRun. If the names are already in this format nothing will change. If you want to maintain the current naming then deselect.  Additionally, if you want to rename without any shrinking, do not hit the shrink button (so no file path will show) and make sure Rename is selected\r\n";
        str += $"\r\n";

        str += $"\r\n";
        str += $"New JGW World File. Rarely used but if you are using a JPG with a corresponding World file and want to adjust the image file size, use the Image Shrink function above then drop the original JPG, corresponding original JGW World File and the newly reduced JPG. This will then write out a new JGW matching the reduce JPG Name. The code makes the assumption that the JPG dropped without a matching World File is the new modified JPG, regardless of its name.\r\n";

        // The text is assigned once after the whole string is built, so the box is updated a
        // single time rather than once per paragraph.
        TxtHelp.Text = str;

    }
}
