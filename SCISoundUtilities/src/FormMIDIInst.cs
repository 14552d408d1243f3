/*
 * Shows a read-only list of the General MIDI instruments, one row per program number, taken from a
 * static name table indexed by that number. The constructor first builds the controls, then adds a
 * row for each table entry in table order. The OK button closes the window; the designer also
 * makes it both the accept and the cancel button.
 */
using System;
using System.Windows.Forms;

namespace SCI_Sound_Utilities
{
    /// <summary>
    /// Lists the 128 General MIDI instruments by program number (0-127), the numbers the
    /// instrument box beside the help button takes.
    /// </summary>
    public partial class FormMIDIInst : Form
    {
        /// <summary>Indexed by program number.</summary>
        private static readonly string[] GMInstruments = {
            "Acoustic Grand Piano", "Bright Acoustic Piano", "Electric Grand Piano", "Honky-tonk Piano",
            "Electric Piano 1", "Electric Piano 2", "Harpsichord", "Clavinet",
            "Celesta", "Glockenspiel", "Music Box", "Vibraphone",
            "Marimba", "Xylophone", "Tubular Bells", "Dulcimer",
            "Drawbar Organ", "Percussive Organ", "Rock Organ", "Church Organ",
            "Reed Organ", "Accordion", "Harmonica", "Tango Accordion",
            "Acoustic Guitar (nylon)", "Acoustic Guitar (steel)", "Electric Guitar (jazz)", "Electric Guitar (clean)",
            "Electric Guitar (muted)", "Overdriven Guitar", "Distortion Guitar", "Guitar Harmonics",
            "Acoustic Bass", "Electric Bass (finger)", "Electric Bass (pick)", "Fretless Bass",
            "Slap Bass 1", "Slap Bass 2", "Synth Bass 1", "Synth Bass 2",
            "Violin", "Viola", "Cello", "Contrabass",
            "Tremolo Strings", "Pizzicato Strings", "Orchestral Harp", "Timpani",
            "String Ensemble 1", "String Ensemble 2", "Synth Strings 1", "Synth Strings 2",
            "Choir Aahs", "Voice Oohs", "Synth Choir", "Orchestra Hit",
            "Trumpet", "Trombone", "Tuba", "Muted Trumpet",
            "French Horn", "Brass Section", "Synth Brass 1", "Synth Brass 2",
            "Soprano Sax", "Alto Sax", "Tenor Sax", "Baritone Sax",
            "Oboe", "English Horn", "Bassoon", "Clarinet",
            "Piccolo", "Flute", "Recorder", "Pan Flute",
            "Blown Bottle", "Shakuhachi", "Whistle", "Ocarina",
            "Lead 1 (square)", "Lead 2 (sawtooth)", "Lead 3 (calliope)", "Lead 4 (chiff)",
            "Lead 5 (charang)", "Lead 6 (voice)", "Lead 7 (fifths)", "Lead 8 (bass + lead)",
            "Pad 1 (new age)", "Pad 2 (warm)", "Pad 3 (polysynth)", "Pad 4 (choir)",
            "Pad 5 (bowed)", "Pad 6 (metallic)", "Pad 7 (halo)", "Pad 8 (sweep)",
            "FX 1 (rain)", "FX 2 (soundtrack)", "FX 3 (crystal)", "FX 4 (atmosphere)",
            "FX 5 (brightness)", "FX 6 (goblins)", "FX 7 (echoes)", "FX 8 (sci-fi)",
            "Sitar", "Banjo", "Shamisen", "Koto",
            "Kalimba", "Bagpipe", "Fiddle", "Shanai",
            "Tinkle Bell", "Agogo", "Steel Drums", "Woodblock",
            "Taiko Drum", "Melodic Tom", "Synth Drum", "Reverse Cymbal",
            "Guitar Fret Noise", "Breath Noise", "Seashore", "Bird Tweet",
            "Telephone Ring", "Helicopter", "Applause", "Gunshot"
        };

        /// <summary>
        /// Rows are added only here, so each new instance shows the table once.
        /// </summary>
        public FormMIDIInst()
        {
            // The list and its columns must exist before any rows can be added.
            InitializeComponent();
            // Redraw is held off while the rows go in, so the list paints once rather than once
            // per row.
            ListViewInstruments.BeginUpdate();
            for (int i = 0; i < GMInstruments.Length; i++) {
                // The number column gets the index as text and the name column gets the table
                // entry: for i = 0 the row is "0" and "Acoustic Grand Piano".
                ListViewInstruments.Items.Add(new ListViewItem(new[] { i.ToString(), GMInstruments[i] }));
            }
            // EndUpdate must pair with BeginUpdate, or the list stays frozen and never repaints.
            ListViewInstruments.EndUpdate();
        }

        /// <summary>
        /// Enter and Escape both reach this handler too, because OK is the accept and the cancel
        /// button.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

}
