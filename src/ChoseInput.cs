/*
 * Each frame, this copies two static strings from OrderCube into the component. When the first
 * string is not null, it paints twenty named scene objects by reading fixed positions of that
 * string. Each of 48 positions holds one of the letters L, U, R, D, B or F, and that letter picks
 * one of six RGBA colors for a specific child renderer. Objects with two letters in their name use
 * two positions and then one unread position; objects with three letters use three positions and
 * then one unread position, so the string must be at least 67 characters long. Button hands over
 * the result: it sets the static Special flag, hides M1, M2 and this object, and publishes the
 * last copied strings through RectInput and RectOutput.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


/// <summary>
/// Between frames the component keeps no state apart from the colors already set on the materials.
/// A position whose letter is none of the six leaves that child's color as it was, so an old color
/// stays visible until a recognised letter arrives at that position.
/// </summary>
public class ChoseInput : MonoBehaviour {
    /// <summary>
    /// In this class, only Button writes this, using the value input held at that moment. It starts
    /// as null, so a reader sees null until Button has run at least once. Because it is static,
    /// every ChoseInput instance shares it, and it keeps its value after this object is
    /// deactivated.
    /// </summary>
    public static string RectInput = null;
    /// <summary>
    /// This is overwritten from OrderCube.InPutC3 at the start of every Update. A value typed into
    /// it in the Inspector therefore lasts only until the next frame while the object is active.
    /// Update only reads characters from it and never changes its content.
    /// </summary>
    public string input;
    /// <summary>
    /// This is copied from OrderCube.OutPutC3 every frame, but nothing in Update reads it. Its only
    /// use in this class is to be published through RectOutput when Button runs.
    /// </summary>
    public string output;
    /// <summary>
    /// This is the static partner of RectInput. Button sets both in the same call, so afterwards
    /// they hold input and output from the same Update, unless other code writes one of them later.
    /// </summary>
    public static string RectOutput;
    /// <summary>
    /// Button hides this together with M2. If it is left unassigned, Button throws at its SetActive
    /// call before RectInput and RectOutput are written.
    /// </summary>
    public GameObject M1;
    /// <summary>
    /// Button hides this second object right after M1, and the same rule applies: it must be
    /// assigned in the Inspector for Button to reach its last two lines.
    /// </summary>
    public GameObject M2;

    /// <summary>
    /// Button sets this to true, and nothing in this class resets it. Because it is static, it
    /// stays true for every instance and across later scene loads in the same run.
    /// </summary>
    public static bool Special;
    /// <summary>
    /// This is empty because the component needs no setup: Update reads OrderCube's statics fresh
    /// every frame.
    /// </summary>
    void Start(){}
 
    /// <summary>
    /// This runs every frame while the object is active, and it stops once Button deactivates the
    /// object. The two copies come first so that Button can publish them later; the painting uses
    /// only input. Nothing is cached, so each frame repeats up to 20 lookups and 288 letter tests
    /// (48 positions times six letters), even when input has not changed.
    /// </summary>
    void Update()
    {
        // When InPutC3 is null, input is null and all the painting below is skipped. The objects
        // then keep whatever colors they were last given.
        input = OrderCube.InPutC3;
        // The painting does not use this; it is kept only so Button can pass it on through
        // RectOutput.
        output = OrderCube.OutPutC3;
        // GameObject.Find matches the exact object name and only returns active objects. If a
        // piece is renamed, missing or inactive, the result is null and its first GetChild call
        // throws, which stops the rest of this frame's painting. This lookup sits before the null
        // test, so it runs every frame even while there is no input; the other pieces are looked up
        // every frame while there is.
        var UF1 = GameObject.Find ("UF1");
        // The null test is the only guard on input. An empty or too-short string passes it and
        // throws IndexOutOfRangeException at the first position past its end, so the objects
        // before that point are recolored and the rest keep their colors. Example: with a
        // 10-character string, UF1, UR1 and UB1 are painted, child 0 of UL1 is painted from
        // position 9, and input[10] then throws.
        if (input != null) {
            // Each position becomes a one-character string and is tested against six letters with
            // ordinal, case-sensitive equality. So 'l', a digit or a space matches none of them
            // and leaves the child unchanged, and at most one of the six branches runs. Reading
            // .material gives the child renderer its own material instance, so the color does not
            // spread to other renderers that share the same asset. Each of the six RGBA values is
            // repeated at all 48 positions, so changing one color means editing 48 lines.
            if(input[0].ToString() == "L")
            {UF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[0].ToString() == "U")
            {UF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[0].ToString() == "R")
            {UF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[0].ToString() == "D")
            {UF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[0].ToString() == "B")
            {UF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[0].ToString() == "F")
            {UF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 1 fills child 1. Position 2 is never read: each two-letter object takes two
            // positions and skips one. So UF1 uses 0 and 1, UR1 uses 3 and 4, UB1 uses 6 and 7,
            // and so on up to BL1 at 33 and 34.
            if(input[1].ToString() == "L")
            {UF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[1].ToString() == "U")
            {UF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[1].ToString() == "R")
            {UF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[1].ToString() == "D")
            {UF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[1].ToString() == "B")
            {UF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[1].ToString() == "F")
            {UF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // In all twenty objects, the child index follows the letters of the searched name in
            // order, with U as 0, F as 1, R as 2, D as 3, L as 4 and B as 5. So UR1 uses children
            // 0 and 2, and UF1 above used 0 and 1. GetChild works only by position in the
            // hierarchy, so reordering an object's children breaks this match without any error.
            var UR1 = GameObject.Find ("UR1");
            // Position 3 sets child 0. Example: if input starts "UF.RU", position 3 is 'R', so
            // this child gets (0.89, 0.26, 0.15). Position 4 is 'U', so child 2 below gets (1,
            // 0.83, 0.03).
            if(input[3].ToString() == "L")
            {UR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[3].ToString() == "U")
            {UR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[3].ToString() == "R")
            {UR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[3].ToString() == "D")
            {UR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[3].ToString() == "B")
            {UR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[3].ToString() == "F")
            {UR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 4 goes to child 2 and skips child 1, because R maps to 2. Position 5 is the
            // next unread position.
            if(input[4].ToString() == "L")
            {UR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[4].ToString() == "U")
            {UR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[4].ToString() == "R")
            {UR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[4].ToString() == "D")
            {UR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[4].ToString() == "B")
            {UR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[4].ToString() == "F")
            {UR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // UB1 reads positions 6 and 7 and skips 8. The B in its name addresses child 5, so it
            // needs at least six children. If it has fewer, GetChild(5) throws, and every object
            // after UB1 keeps its previous colors for this frame.
            var UB1 = GameObject.Find ("UB1");
            // Position 6 sets child 0 for the U at the start of the name.
            if(input[6].ToString() == "L")
            {UB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[6].ToString() == "U")
            {UB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[6].ToString() == "R")
            {UB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[6].ToString() == "D")
            {UB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[6].ToString() == "B")
            {UB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[6].ToString() == "F")
            {UB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 7 sets child 5 for the B. Children 1 to 4 of UB1 are never written in this
            // method.
            if(input[7].ToString() == "L")
            {UB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[7].ToString() == "U")
            {UB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[7].ToString() == "R")
            {UB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[7].ToString() == "D")
            {UB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[7].ToString() == "B")
            {UB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[7].ToString() == "F")
            {UB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // UL1 reads positions 9 and 10 and skips 11. It is the last of the four two-letter
            // objects whose first child is 0.
            var UL1 = GameObject.Find ("UL1");
            // Position 9 sets child 0. With a 10-character input, this is the last color applied
            // before input[10] throws.
            if(input[9].ToString() == "L")
            {UL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[9].ToString() == "U")
            {UL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[9].ToString() == "R")
            {UL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[9].ToString() == "D")
            {UL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[9].ToString() == "B")
            {UL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[9].ToString() == "F")
            {UL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 10 sets child 4, the index that L maps to.
            if(input[10].ToString() == "L")
            {UL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[10].ToString() == "U")
            {UL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[10].ToString() == "R")
            {UL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[10].ToString() == "D")
            {UL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[10].ToString() == "B")
            {UL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[10].ToString() == "F")
            {UL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // The first letter is now D, so the first position of each D object goes to child 3
            // instead of child 0. DF1 reads positions 12 and 13 and skips 14.
            var DF1 = GameObject.Find ("DF1");
            // Position 12 sets child 3. For example, a 'D' here gives the color (0, 0.91, 0.75,
            // 1).
            if(input[12].ToString() == "L")
            {DF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[12].ToString() == "U")
            {DF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[12].ToString() == "R")
            {DF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[12].ToString() == "D")
            {DF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[12].ToString() == "B")
            {DF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[12].ToString() == "F")
            {DF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 13 sets child 1 for the F in the name.
            if(input[13].ToString() == "L")
            {DF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[13].ToString() == "U")
            {DF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[13].ToString() == "R")
            {DF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[13].ToString() == "D")
            {DF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[13].ToString() == "B")
            {DF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[13].ToString() == "F")
            {DF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // DR1 reads positions 15 and 16 and skips 17, writing children 3 and 2 in that order.
            var DR1 = GameObject.Find ("DR1");
            // Position 15 sets child 3. As in every block, a character that matches none of the
            // six letters leaves the old color, so a wrong character shows up as an outdated
            // color, not as an error.
            if(input[15].ToString() == "L")
            {DR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[15].ToString() == "U")
            {DR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[15].ToString() == "R")
            {DR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[15].ToString() == "D")
            {DR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[15].ToString() == "B")
            {DR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[15].ToString() == "F")
            {DR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 16 sets child 2, matching the R in DR1.
            if(input[16].ToString() == "L")
            {DR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[16].ToString() == "U")
            {DR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[16].ToString() == "R")
            {DR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[16].ToString() == "D")
            {DR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[16].ToString() == "B")
            {DR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[16].ToString() == "F")
            {DR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // DB1 reads positions 18 and 19 and skips 20. Like UB1, it addresses child 5, so it
            // also needs six children.
            var DB1 = GameObject.Find ("DB1");
            // Position 18 sets child 3.
            if(input[18].ToString() == "L")
            {DB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[18].ToString() == "U")
            {DB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[18].ToString() == "R")
            {DB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[18].ToString() == "D")
            {DB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[18].ToString() == "B")
            {DB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[18].ToString() == "F")
            {DB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 19 sets child 5. For example, an 'F' here gives child 5 the color (0.1,
            // 0.38, 0.94, 1).
            if(input[19].ToString() == "L")
            {DB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[19].ToString() == "U")
            {DB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[19].ToString() == "R")
            {DB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[19].ToString() == "D")
            {DB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[19].ToString() == "B")
            {DB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[19].ToString() == "F")
            {DB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // DL1 reads positions 21 and 22 and skips 23, for children 3 and 4.
            var DL1 = GameObject.Find ("DL1");
            // Position 21 sets child 3.
            if(input[21].ToString() == "L")
            {DL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[21].ToString() == "U")
            {DL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[21].ToString() == "R")
            {DL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[21].ToString() == "D")
            {DL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[21].ToString() == "B")
            {DL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[21].ToString() == "F")
            {DL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 22 sets child 4. This is the last of the four two-letter objects whose name
            // starts with D.
            if(input[22].ToString() == "L")
            {DL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[22].ToString() == "U")
            {DL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[22].ToString() == "R")
            {DL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[22].ToString() == "D")
            {DL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[22].ToString() == "B")
            {DL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[22].ToString() == "F")
            {DL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // FR1 is the first name with neither U nor D, so neither child 0 nor child 3 is
            // written. It reads positions 24 and 25 and skips 26.
            var FR1 = GameObject.Find ("FR1");
            // Position 24 sets child 1 for the F.
            if(input[24].ToString() == "L")
            {FR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[24].ToString() == "U")
            {FR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[24].ToString() == "R")
            {FR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[24].ToString() == "D")
            {FR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[24].ToString() == "B")
            {FR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[24].ToString() == "F")
            {FR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 25 sets child 2 for the R.
            if(input[25].ToString() == "L")
            {FR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[25].ToString() == "U")
            {FR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[25].ToString() == "R")
            {FR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[25].ToString() == "D")
            {FR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[25].ToString() == "B")
            {FR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[25].ToString() == "F")
            {FR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // FL1 reads positions 27 and 28 and skips 29, for children 1 and 4.
            var FL1 = GameObject.Find ("FL1");
            // Position 27 sets child 1.
            if(input[27].ToString() == "L")
            {FL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[27].ToString() == "U")
            {FL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[27].ToString() == "R")
            {FL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[27].ToString() == "D")
            {FL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[27].ToString() == "B")
            {FL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[27].ToString() == "F")
            {FL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 28 sets child 4.
            if(input[28].ToString() == "L")
            {FL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[28].ToString() == "U")
            {FL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[28].ToString() == "R")
            {FL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[28].ToString() == "D")
            {FL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[28].ToString() == "B")
            {FL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[28].ToString() == "F")
            {FL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // BR1 reads positions 30 and 31 and skips 32. Its first letter is B, so its first
            // position goes to child 5.
            var BR1 = GameObject.Find ("BR1");
            // Position 30 sets child 5.
            if(input[30].ToString() == "L")
            {BR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[30].ToString() == "U")
            {BR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[30].ToString() == "R")
            {BR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[30].ToString() == "D")
            {BR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[30].ToString() == "B")
            {BR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[30].ToString() == "F")
            {BR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 31 sets child 2.
            if(input[31].ToString() == "L")
            {BR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[31].ToString() == "U")
            {BR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[31].ToString() == "R")
            {BR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[31].ToString() == "D")
            {BR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[31].ToString() == "B")
            {BR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[31].ToString() == "F")
            {BR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // BL1 is the last two-letter object. It reads positions 33 and 34, and position 35 is
            // skipped before the three-letter objects start at 36.
            var BL1 = GameObject.Find ("BL1");
            // Position 33 sets child 5.
            if(input[33].ToString() == "L")
            {BL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[33].ToString() == "U")
            {BL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[33].ToString() == "R")
            {BL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[33].ToString() == "D")
            {BL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[33].ToString() == "B")
            {BL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[33].ToString() == "F")
            {BL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 34 sets child 4. Up to here, 24 of the first 36 positions have been read
            // and 12 skipped.
            if(input[34].ToString() == "L")
            {BL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[34].ToString() == "U")
            {BL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[34].ToString() == "R")
            {BL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[34].ToString() == "D")
            {BL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[34].ToString() == "B")
            {BL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[34].ToString() == "F")
            {BL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}


            // Three-letter objects take three positions and skip one, so they start at 36, 40, 44,
            // 48, 52, 56, 60 and 64. UFR1 reads 36 to 38 and skips 39. Because the step changes
            // from three to four here, adding or removing an object above shifts every position
            // after it.
            var UFR1 = GameObject.Find ("UFR1");
            // Position 36 sets child 0 for the U.
            if(input[36].ToString() == "L")
            {UFR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[36].ToString() == "U")
            {UFR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[36].ToString() == "R")
            {UFR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[36].ToString() == "D")
            {UFR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[36].ToString() == "B")
            {UFR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[36].ToString() == "F")
            {UFR1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 37 sets child 1 for the F.
            if(input[37].ToString() == "L")
            {UFR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[37].ToString() == "U")
            {UFR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[37].ToString() == "R")
            {UFR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[37].ToString() == "D")
            {UFR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[37].ToString() == "B")
            {UFR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[37].ToString() == "F")
            {UFR1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 38 sets child 2 for the R. UFR1 is the only object whose three children are
            // written as 0, 1, 2 in plain order.
            if(input[38].ToString() == "L")
            {UFR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[38].ToString() == "U")
            {UFR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[38].ToString() == "R")
            {UFR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[38].ToString() == "D")
            {UFR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[38].ToString() == "B")
            {UFR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[38].ToString() == "F")
            {UFR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            
            // URB1 reads positions 40 to 42 and skips 43. Its letters U, R, B give children 0, 2
            // and 5, so its second position does not go to child 1.
            var URB1 = GameObject.Find ("URB1");
            // Position 40 sets child 0.
            if(input[40].ToString() == "L")
            {URB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[40].ToString() == "U")
            {URB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[40].ToString() == "R")
            {URB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[40].ToString() == "D")
            {URB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[40].ToString() == "B")
            {URB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[40].ToString() == "F")
            {URB1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 41 sets child 2.
            if(input[41].ToString() == "L")
            {URB1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[41].ToString() == "U")
            {URB1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[41].ToString() == "R")
            {URB1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[41].ToString() == "D")
            {URB1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[41].ToString() == "B")
            {URB1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[41].ToString() == "F")
            {URB1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 42 sets child 5. For example, "URB" at positions 40 to 42 paints children
            // 0, 2 and 5 with the U, R and B colors.
            if(input[42].ToString() == "L")
            {URB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[42].ToString() == "U")
            {URB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[42].ToString() == "R")
            {URB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[42].ToString() == "D")
            {URB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[42].ToString() == "B")
            {URB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[42].ToString() == "F")
            {URB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // UBL1 reads positions 44 to 46 and skips 47, for children 0, 5 and 4 in that order.
            var UBL1 = GameObject.Find ("UBL1");
            // Position 44 sets child 0.
            if(input[44].ToString() == "L")
            {UBL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[44].ToString() == "U")
            {UBL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[44].ToString() == "R")
            {UBL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[44].ToString() == "D")
            {UBL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[44].ToString() == "B")
            {UBL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[44].ToString() == "F")
            {UBL1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 45 sets child 5 before child 4, following the B and then the L in the name.
            if(input[45].ToString() == "L")
            {UBL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[45].ToString() == "U")
            {UBL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[45].ToString() == "R")
            {UBL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[45].ToString() == "D")
            {UBL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[45].ToString() == "B")
            {UBL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[45].ToString() == "F")
            {UBL1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 46 sets child 4.
            if(input[46].ToString() == "L")
            {UBL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[46].ToString() == "U")
            {UBL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[46].ToString() == "R")
            {UBL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[46].ToString() == "D")
            {UBL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[46].ToString() == "B")
            {UBL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[46].ToString() == "F")
            {UBL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // ULF1 reads positions 48 to 50 and skips 51, for children 0, 4 and 1.
            var ULF1 = GameObject.Find ("ULF1");
            // Position 48 sets child 0. This is the last of the four three-letter objects whose
            // name starts with U.
            if(input[48].ToString() == "L")
            {ULF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[48].ToString() == "U")
            {ULF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[48].ToString() == "R")
            {ULF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[48].ToString() == "D")
            {ULF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[48].ToString() == "B")
            {ULF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[48].ToString() == "F")
            {ULF1.transform.GetChild(0).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 49 sets child 4.
            if(input[49].ToString() == "L")
            {ULF1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[49].ToString() == "U")
            {ULF1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[49].ToString() == "R")
            {ULF1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[49].ToString() == "D")
            {ULF1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[49].ToString() == "B")
            {ULF1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[49].ToString() == "F")
            {ULF1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 50 sets child 1. The F comes last in the name, so child 1 is written after
            // child 4.
            if(input[50].ToString() == "L")
            {ULF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[50].ToString() == "U")
            {ULF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[50].ToString() == "R")
            {ULF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[50].ToString() == "D")
            {ULF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[50].ToString() == "B")
            {ULF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[50].ToString() == "F")
            {ULF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // DRF1 reads positions 52 to 54 and skips 55, for children 3, 2 and 1, counting down.
            var DRF1 = GameObject.Find ("DRF1");
            // Position 52 sets child 3.
            if(input[52].ToString() == "L")
            {DRF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[52].ToString() == "U")
            {DRF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[52].ToString() == "R")
            {DRF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[52].ToString() == "D")
            {DRF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[52].ToString() == "B")
            {DRF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[52].ToString() == "F")
            {DRF1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 53 sets child 2.
            if(input[53].ToString() == "L")
            {DRF1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[53].ToString() == "U")
            {DRF1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[53].ToString() == "R")
            {DRF1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[53].ToString() == "D")
            {DRF1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[53].ToString() == "B")
            {DRF1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[53].ToString() == "F")
            {DRF1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 54 sets child 1.
            if(input[54].ToString() == "L")
            {DRF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[54].ToString() == "U")
            {DRF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[54].ToString() == "R")
            {DRF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[54].ToString() == "D")
            {DRF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[54].ToString() == "B")
            {DRF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[54].ToString() == "F")
            {DRF1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // DFL1 reads positions 56 to 58 and skips 59, for children 3, 1 and 4.
            var DFL1 = GameObject.Find ("DFL1");
            // Position 56 sets child 3.
            if(input[56].ToString() == "L")
            {DFL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[56].ToString() == "U")
            {DFL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[56].ToString() == "R")
            {DFL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[56].ToString() == "D")
            {DFL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[56].ToString() == "B")
            {DFL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[56].ToString() == "F")
            {DFL1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 57 sets child 1.
            if(input[57].ToString() == "L")
            {DFL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[57].ToString() == "U")
            {DFL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[57].ToString() == "R")
            {DFL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[57].ToString() == "D")
            {DFL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[57].ToString() == "B")
            {DFL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[57].ToString() == "F")
            {DFL1.transform.GetChild(1).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 58 sets child 4.
            if(input[58].ToString() == "L")
            {DFL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[58].ToString() == "U")
            {DFL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[58].ToString() == "R")
            {DFL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[58].ToString() == "D")
            {DFL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[58].ToString() == "B")
            {DFL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[58].ToString() == "F")
            {DFL1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // DLB1 reads positions 60 to 62 and skips 63, for children 3, 4 and 5.
            var DLB1 = GameObject.Find ("DLB1");
            // Position 60 sets child 3.
            if(input[60].ToString() == "L")
            {DLB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[60].ToString() == "U")
            {DLB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[60].ToString() == "R")
            {DLB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[60].ToString() == "D")
            {DLB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[60].ToString() == "B")
            {DLB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[60].ToString() == "F")
            {DLB1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 61 sets child 4.
            if(input[61].ToString() == "L")
            {DLB1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[61].ToString() == "U")
            {DLB1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[61].ToString() == "R")
            {DLB1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[61].ToString() == "D")
            {DLB1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[61].ToString() == "B")
            {DLB1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[61].ToString() == "F")
            {DLB1.transform.GetChild(4).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 62 sets child 5.
            if(input[62].ToString() == "L")
            {DLB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[62].ToString() == "U")
            {DLB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[62].ToString() == "R")
            {DLB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[62].ToString() == "D")
            {DLB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[62].ToString() == "B")
            {DLB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[62].ToString() == "F")
            {DLB1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

            // DBR1 is the last object and reads positions 64 to 66. Nothing after 66 is read, so
            // any extra characters are ignored. Its children are 3, 5 and 2, so like every object
            // with B in its name it needs at least six children.
            var DBR1 = GameObject.Find ("DBR1");
            // Position 64 sets child 3.
            if(input[64].ToString() == "L")
            {DBR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[64].ToString() == "U")
            {DBR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[64].ToString() == "R")
            {DBR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[64].ToString() == "D")
            {DBR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[64].ToString() == "B")
            {DBR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[64].ToString() == "F")
            {DBR1.transform.GetChild(3).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 65 sets child 5.
            if(input[65].ToString() == "L")
            {DBR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[65].ToString() == "U")
            {DBR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[65].ToString() == "R")
            {DBR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[65].ToString() == "D")
            {DBR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[65].ToString() == "B")
            {DBR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[65].ToString() == "F")
            {DBR1.transform.GetChild(5).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}
            // Position 66 sets child 2 and is the highest index read. A 66-character input paints
            // everything above and then throws here, so only this child is left unpainted.
            if(input[66].ToString() == "L")
            {DBR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.74f, 0.21f, 0.8f, 1.00f);}
            if(input[66].ToString() == "U")
            {DBR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (1f, 0.83f, 0.03f, 1.00f);}
            if(input[66].ToString() == "R")
            {DBR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.89f, 0.26f, 0.15f, 1.00f);}
            if(input[66].ToString() == "D")
            {DBR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0f, 0.91f, 0.75f, 1.00f);}
            if(input[66].ToString() == "B")
            {DBR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.21f, 0.92f, 0.2f, 1.00f);}
            if(input[66].ToString() == "F")
            {DBR1.transform.GetChild(2).GetComponent<Renderer> ().material.color = new Color (0.1f, 0.38f, 0.94f, 1.00f);}

        }

    }
    /// <summary>
    /// This method is public and takes no parameters, so it can be wired to a UnityEngine.UI
    /// button's onClick in the Inspector. Nothing in this class calls it.
    /// </summary>
    public void Button () {
		// The flag is set first, so it is already true even if one of the SetActive calls below
		// throws because M1 or M2 is unassigned.
		Special = true;
		// Hiding M1 here, and M2 on the next line, happens before the strings are published. Any
		// code triggered by deactivating these objects therefore still sees the old RectInput and
		// RectOutput.
		M1.SetActive (false);
		M2.SetActive (false);
		// Deactivating this object stops Update from running. That freezes input, output and the
		// painted colors at the state left by the last Update, while this method carries on to its
		// next lines.
		this.transform.gameObject.SetActive (false);
		// This takes input as the last Update left it, rather than reading OrderCube.InPutC3
		// again. If that value was null, RectInput becomes null.
		RectInput = input;
		// This is set right after RectInput from the same Update's copy of OutPutC3, so the two
		// published values belong together.
		RectOutput = output;

	}
}
