/*
 * Maps keyboard keys, including modifier combinations, to application accelerator actions in one
 * static lookup table. AcceleratorKey wraps a Keys value and bases both hashing and equality on
 * its integer value. A newly built key for a pressed combination therefore finds the matching
 * entry in Parametry.accelHash without reusing the stored instance.
 */
using System.Collections;
using System.Windows.Forms;

namespace lanroVio;

public class AcceleratorKey
{
    public Keys Key { get; }

    /// <summary>
    /// With this constructor Key keeps its default, Keys.None (0).
    /// </summary>
    public AcceleratorKey()
    {
    }

    public AcceleratorKey(Keys key)
    {
        Key = key;
    }

    /// <summary>
    /// The hash is the raw Keys value with modifier bits included, e.g. Alt|Z gives 0x40000 + 0x5A
    /// = 0x4005A, so Alt|Z and Z hash differently.
    /// </summary>
    public override int GetHashCode()
    {
        return (int)Key;
    }

    public override bool Equals(object obj)
    {
        // Compares the other object's hash with this key's value, so any object whose GetHashCode
        // equals the Keys value counts as equal, including a boxed int. A null argument gives a
        // null int?, which never equals, so the result is false.
        return obj?.GetHashCode() == (int)Key;
    }
}

public static class Parametry
{
    public static Hashtable accelHash { get; set; }

    static Parametry()
    {
        // F10 and Escape both map to Exit, which is allowed because only keys must be unique. The
        // initializer calls Hashtable.Add, which throws on a duplicate key, so adding an existing
        // combination fails inside the static constructor.
        accelHash = new Hashtable
        {
            {
                new AcceleratorKey(Keys.F10),
                Accelerators.Exit
            },
            {
                new AcceleratorKey(Keys.Escape),
                Accelerators.Exit
            },
            {
                new AcceleratorKey(Keys.Alt | Keys.Z),
                Accelerators.Save
            },
            {
                new AcceleratorKey(Keys.F1),
                Accelerators.Help
            },
            {
                new AcceleratorKey(Keys.F2),
                Accelerators.Insert
            },
            {
                new AcceleratorKey(Keys.F3),
                Accelerators.Edit
            },
            {
                new AcceleratorKey(Keys.F4),
                Accelerators.Cancel
            },
            {
                new AcceleratorKey(Keys.F5),
                Accelerators.Print
            },
            {
                new AcceleratorKey(Keys.F6),
                Accelerators.Refresh
            },
            {
                new AcceleratorKey(Keys.F8),
                Accelerators.Delete
            },
            {
                new AcceleratorKey(Keys.Alt | Keys.F),
                Accelerators.Filter
            },
            {
                new AcceleratorKey(Keys.Alt | Keys.S),
                Accelerators.Search
            },
            {
                new AcceleratorKey(Keys.Alt | Keys.F2),
                Accelerators.InsertDict
            },
            {
                new AcceleratorKey(Keys.Alt | Keys.Control | Keys.H),
                Accelerators.SpecialFunct
            }
        };
    }
}
