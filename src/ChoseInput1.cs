/*
 * Paints a cube model from a letter string. On every frame, Update copies two static strings from
 * OrderCube. When the first string is not null, Update reads 48 fixed character positions from it.
 * Each position may hold one of six letters (L, U, R, D, B or F), and the letter picks an RGB
 * color for one child renderer of one of 20 scene objects found by name. Because the painting
 * repeats every frame, the model keeps following whatever OrderCube holds. Button freezes that
 * state: it raises the shared Special2 flag, hides M1, M2 and this object, and copies the last
 * strings into RectInput1 and RectOutput1 for other classes to read.
 */
using UnityEngine;

/// <summary>
/// Sits on a scene object as a component. Its instance fields are filled in the Inspector or
/// overwritten by Update. Its static fields belong to the class rather than to any instance, so
/// other code can read them without holding a reference to this component.
/// </summary>
public class ChoseInput1 : MonoBehaviour
{
    /// <summary>
    /// Starts false and is set true only in Button; nothing in this class ever sets it back. Being
    /// static, one instance running Button makes it true for every reader, and it stays true until
    /// code outside this class resets it.
    /// </summary>
    public static bool Special2 = false;
    /// <summary>
    /// Per-frame copies of OrderCube.InPutC4 and OrderCube.OutPutC4, so anything typed into these
    /// fields in the Inspector is overwritten on the first Update. input drives all of the painting
    /// and must be at least 67 characters long, because 66 is the highest index read. output is
    /// never examined here; it is only passed on by Button.
    /// </summary>
    public string input, output;

    /// <summary>
    /// Hidden by Button. Both must be assigned. Otherwise the first SetActive call in Button
    /// throws, which stops the method after Special2 is already true but before the two static
    /// strings are written.
    /// </summary>
    public GameObject M1, M2;

    /// <summary>
    /// Written only in Button, from input and output. As static string fields they hold null until
    /// Button first runs, so readers must allow for null before that point.
    /// </summary>
    public static string RectInput1, RectOutput1;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Both strings are fetched again on every frame rather than once in Start. This means a
        // change OrderCube makes is picked up on the next frame without any notification. Only
        // input is used below; output is kept so that Button can publish it.
        input = OrderCube.InPutC4;
        output = OrderCube.OutPutC4;

        // This lookup runs before the null check, so it happens every frame even when there is
        // nothing to paint. GameObject.Find returns only an active object with exactly this name
        // and returns null otherwise. A null result shows up later as a NullReferenceException at
        // the first matching color assignment, not here.
        GameObject UF2 = GameObject.Find("UF2");

        // A null input skips all painting, so every child keeps the color it had. There is no
        // length check. A non-null string that ends before index 66 throws
        // IndexOutOfRangeException at the first index past its end, and that aborts the rest of
        // this frame's Update. Objects painted earlier in the sequence are updated; later ones are
        // not.
        if (input != null)
        {

            // Every position is tested against all six letters with separate if statements, not
            // else-if. A single character can equal at most one letter, so at most one assignment
            // runs per position. ToString gives a one-character string, and == compares it
            // ordinally, so the test is case-sensitive. A lowercase letter or any other character
            // matches nothing and leaves the child's color unchanged.
            if (input[0].ToString() == "L")
            {
                // This block sets the letter-to-color table used throughout the method. L gives
                // (0.74, 0.21, 0.8), U gives (1, 0.83, 0.03), R gives (0.89, 0.26, 0.15), D gives
                // (0, 0.91, 0.75), B gives (0.21, 0.92, 0.2) and F gives (0.1, 0.38, 0.94). The
                // three-argument Color constructor sets alpha to 1. The same literals are repeated
                // in every block, so changing a letter's color means editing every copy.
                UF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            // The test that matches assigns a new color; the other five change nothing. Because
            // the assignment repeats every frame, any color other code gives this child is
            // overwritten on the next frame whenever the character here is one of the six letters.
            if (input[0].ToString() == "U")
            {
                UF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[0].ToString() == "R")
            {
                UF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[0].ToString() == "D")
            {
                UF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[0].ToString() == "B")
            {
                UF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[0].ToString() == "F")
            {
                UF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 1 goes to child 1 of UF2. Position 2 is never read. The same one-character
            // skip follows every two-letter group up to index 35, so the first part of input is
            // laid out as twelve groups of two letters, each followed by one unread character.
            if (input[1].ToString() == "L")
            {
                // GetComponent<Renderer> is called again on every assignment. If this child has no
                // Renderer, the call returns null and reading material throws, which stops the
                // frame's painting here.
                UF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[1].ToString() == "U")
            {
                UF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[1].ToString() == "R")
            {
                UF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[1].ToString() == "D")
            {
                UF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[1].ToString() == "B")
            {
                UF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[1].ToString() == "F")
            {
                UF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }

            // Unlike UF2, this object and all later ones are looked up only inside the null check.
            // UR2 takes positions 3 and 4 and writes them to children 0 and 2. The child index is
            // not the position within the group, so children are not filled in index order.
            GameObject UR2 = GameObject.Find("UR2");

            // Worked example: if input[3] is 'R', only the R test in this group passes, and child
            // 0 of UR2 gets (0.89, 0.26, 0.15). If input[3] is a digit, all six tests fail and
            // child 0 keeps its previous color.
            if (input[3].ToString() == "L")
            {
                UR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[3].ToString() == "U")
            {
                UR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[3].ToString() == "R")
            {
                UR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[3].ToString() == "D")
            {
                UR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[3].ToString() == "B")
            {
                UR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[3].ToString() == "F")
            {
                UR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // The second UR2 letter goes to child 2, not child 1. Child 1 of UR2 is never colored
            // by this method, but it must still exist, because GetChild(2) needs at least three
            // children.
            if (input[4].ToString() == "L")
            {
                UR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[4].ToString() == "U")
            {
                UR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[4].ToString() == "R")
            {
                UR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[4].ToString() == "D")
            {
                UR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[4].ToString() == "B")
            {
                UR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[4].ToString() == "F")
            {
                UR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // UB2 reads positions 6 and 7 into children 0 and 5, so it needs at least six
            // children. GetChild throws when the index is at or past childCount, and a throw here
            // ends the frame's painting, leaving every later object unpainted for that frame.
            GameObject UB2 = GameObject.Find("UB2");

            if (input[6].ToString() == "L")
            {
                UB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[6].ToString() == "U")
            {
                UB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[6].ToString() == "R")
            {
                UB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[6].ToString() == "D")
            {
                UB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[6].ToString() == "B")
            {
                UB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[6].ToString() == "F")
            {
                UB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // The second UB2 letter goes to child 5, so children 1 to 4 of UB2 are never colored
            // by this method.
            if (input[7].ToString() == "L")
            {
                UB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[7].ToString() == "U")
            {
                UB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[7].ToString() == "R")
            {
                UB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[7].ToString() == "D")
            {
                UB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[7].ToString() == "B")
            {
                UB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[7].ToString() == "F")
            {
                UB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // UL2 reads positions 9 and 10 into children 0 and 4. All four two-letter objects
            // whose names start with U (UF2, UR2, UB2 and UL2) put their first letter on child 0.
            GameObject UL2 = GameObject.Find("UL2");

            if (input[9].ToString() == "L")
            {
                UL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[9].ToString() == "U")
            {
                UL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[9].ToString() == "R")
            {
                UL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[9].ToString() == "D")
            {
                UL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[9].ToString() == "B")
            {
                UL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[9].ToString() == "F")
            {
                UL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 10 goes to child 4 of UL2. Position 11, right after this group, is the
            // unread character that ends the four U two-letter groups.
            if (input[10].ToString() == "L")
            {
                UL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[10].ToString() == "U")
            {
                UL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[10].ToString() == "R")
            {
                UL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[10].ToString() == "D")
            {
                UL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[10].ToString() == "B")
            {
                UL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[10].ToString() == "F")
            {
                UL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // DF2 reads positions 12 and 13 into children 3 and 1. All four two-letter objects
            // whose names start with D (DF2, DR2, DB2 and DL2) put their first letter on child 3
            // rather than child 0, so each needs at least four children.
            GameObject DF2 = GameObject.Find("DF2");

            if (input[12].ToString() == "L")
            {
                DF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[12].ToString() == "U")
            {
                DF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[12].ToString() == "R")
            {
                DF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[12].ToString() == "D")
            {
                DF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[12].ToString() == "B")
            {
                DF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[12].ToString() == "F")
            {
                DF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 13 goes to child 1 of DF2, after child 3 has taken position 12. The child
            // order within the group does not follow the index order.
            if (input[13].ToString() == "L")
            {
                DF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[13].ToString() == "U")
            {
                DF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[13].ToString() == "R")
            {
                DF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[13].ToString() == "D")
            {
                DF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[13].ToString() == "B")
            {
                DF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[13].ToString() == "F")
            {
                DF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // DR2 reads positions 15 and 16 into children 3 and 2. Position 14, before this group,
            // is skipped.
            GameObject DR2 = GameObject.Find("DR2");

            if (input[15].ToString() == "L")
            {
                DR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[15].ToString() == "U")
            {
                DR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[15].ToString() == "R")
            {
                DR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[15].ToString() == "D")
            {
                DR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[15].ToString() == "B")
            {
                DR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[15].ToString() == "F")
            {
                DR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 16 goes to child 2 of DR2. Worked example: 'D' at index 16 gives child 2
            // the color (0, 0.91, 0.75).
            if (input[16].ToString() == "L")
            {
                DR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[16].ToString() == "U")
            {
                DR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[16].ToString() == "R")
            {
                DR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[16].ToString() == "D")
            {
                DR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[16].ToString() == "B")
            {
                DR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[16].ToString() == "F")
            {
                DR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // DB2 reads positions 18 and 19 into children 3 and 5, so it needs six children.
            // Position 17 is skipped.
            GameObject DB2 = GameObject.Find("DB2");

            if (input[18].ToString() == "L")
            {
                DB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[18].ToString() == "U")
            {
                DB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[18].ToString() == "R")
            {
                DB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[18].ToString() == "D")
            {
                DB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[18].ToString() == "B")
            {
                DB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[18].ToString() == "F")
            {
                DB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 19 goes to child 5 of DB2.
            if (input[19].ToString() == "L")
            {
                DB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[19].ToString() == "U")
            {
                DB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[19].ToString() == "R")
            {
                DB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[19].ToString() == "D")
            {
                DB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[19].ToString() == "B")
            {
                DB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[19].ToString() == "F")
            {
                DB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // DL2 reads positions 21 and 22 into children 3 and 4. Position 20 is skipped, and
            // position 23 after this group is the last unread character of the D section.
            GameObject DL2 = GameObject.Find("DL2");

            if (input[21].ToString() == "L")
            {
                DL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[21].ToString() == "U")
            {
                DL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[21].ToString() == "R")
            {
                DL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[21].ToString() == "D")
            {
                DL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[21].ToString() == "B")
            {
                DL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[21].ToString() == "F")
            {
                DL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 22 goes to child 4 of DL2.
            if (input[22].ToString() == "L")
            {
                DL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[22].ToString() == "U")
            {
                DL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[22].ToString() == "R")
            {
                DL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[22].ToString() == "D")
            {
                DL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[22].ToString() == "B")
            {
                DL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[22].ToString() == "F")
            {
                DL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // FR2 reads positions 24 and 25 into children 1 and 2. Both objects whose names start
            // with F here (FR2 and FL2) put their first letter on child 1, so child 0 of each is
            // never colored.
            GameObject FR2 = GameObject.Find("FR2");

            if (input[24].ToString() == "L")
            {
                FR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[24].ToString() == "U")
            {
                FR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[24].ToString() == "R")
            {
                FR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[24].ToString() == "D")
            {
                FR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[24].ToString() == "B")
            {
                FR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[24].ToString() == "F")
            {
                FR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 25 goes to child 2 of FR2.
            if (input[25].ToString() == "L")
            {
                FR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[25].ToString() == "U")
            {
                FR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[25].ToString() == "R")
            {
                FR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[25].ToString() == "D")
            {
                FR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[25].ToString() == "B")
            {
                FR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[25].ToString() == "F")
            {
                FR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // FL2 reads positions 27 and 28 into children 1 and 4, so it needs at least five
            // children. Position 26 is skipped.
            GameObject FL2 = GameObject.Find("FL2");

            if (input[27].ToString() == "L")
            {
                FL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[27].ToString() == "U")
            {
                FL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[27].ToString() == "R")
            {
                FL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[27].ToString() == "D")
            {
                FL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[27].ToString() == "B")
            {
                FL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[27].ToString() == "F")
            {
                FL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 28 goes to child 4 of FL2.
            if (input[28].ToString() == "L")
            {
                FL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[28].ToString() == "U")
            {
                FL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[28].ToString() == "R")
            {
                FL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[28].ToString() == "D")
            {
                FL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[28].ToString() == "B")
            {
                FL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[28].ToString() == "F")
            {
                FL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // BR2 reads positions 30 and 31 into children 5 and 2. Both objects whose names start
            // with B here (BR2 and BL2) put their first letter on child 5, so each needs at least
            // six children.
            GameObject BR2 = GameObject.Find("BR2");

            if (input[30].ToString() == "L")
            {
                BR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[30].ToString() == "U")
            {
                BR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[30].ToString() == "R")
            {
                BR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[30].ToString() == "D")
            {
                BR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[30].ToString() == "B")
            {
                BR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[30].ToString() == "F")
            {
                BR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 31 goes to child 2 of BR2. Position 32 is skipped.
            if (input[31].ToString() == "L")
            {
                BR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[31].ToString() == "U")
            {
                BR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[31].ToString() == "R")
            {
                BR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[31].ToString() == "D")
            {
                BR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[31].ToString() == "B")
            {
                BR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[31].ToString() == "F")
            {
                BR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // BL2 reads positions 33 and 34 into children 5 and 4. Position 35 is the last unread
            // character of the two-letter section: positions 0 to 35 hold twelve groups of three
            // characters, and two of each three are read.
            GameObject BL2 = GameObject.Find("BL2");

            if (input[33].ToString() == "L")
            {
                BL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[33].ToString() == "U")
            {
                BL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[33].ToString() == "R")
            {
                BL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[33].ToString() == "D")
            {
                BL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[33].ToString() == "B")
            {
                BL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[33].ToString() == "F")
            {
                BL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 34 goes to child 4 of BL2.
            if (input[34].ToString() == "L")
            {
                BL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[34].ToString() == "U")
            {
                BL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[34].ToString() == "R")
            {
                BL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[34].ToString() == "D")
            {
                BL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[34].ToString() == "B")
            {
                BL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[34].ToString() == "F")
            {
                BL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // The three-letter section starts here. From index 36 on, each group is three read
            // letters followed by one unread character. UFR2 reads positions 36, 37 and 38 into
            // children 0, 1 and 2, and position 39 is skipped. Worked example: if positions 36 to
            // 38 hold 'U', 'F' and 'R', child 0 gets (1, 0.83, 0.03), child 1 gets (0.1, 0.38,
            // 0.94) and child 2 gets (0.89, 0.26, 0.15).
            GameObject UFR2 = GameObject.Find("UFR2");

            if (input[36].ToString() == "L")
            {
                UFR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[36].ToString() == "U")
            {
                UFR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[36].ToString() == "R")
            {
                UFR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[36].ToString() == "D")
            {
                UFR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[36].ToString() == "B")
            {
                UFR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[36].ToString() == "F")
            {
                UFR2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 37 goes to child 1 of UFR2. This is the only three-letter object whose
            // children follow the same order as its positions.
            if (input[37].ToString() == "L")
            {
                UFR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[37].ToString() == "U")
            {
                UFR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[37].ToString() == "R")
            {
                UFR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[37].ToString() == "D")
            {
                UFR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[37].ToString() == "B")
            {
                UFR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[37].ToString() == "F")
            {
                UFR2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 38 goes to child 2 of UFR2.
            if (input[38].ToString() == "L")
            {
                UFR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[38].ToString() == "U")
            {
                UFR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[38].ToString() == "R")
            {
                UFR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[38].ToString() == "D")
            {
                UFR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[38].ToString() == "B")
            {
                UFR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[38].ToString() == "F")
            {
                UFR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // URB2 reads positions 40, 41 and 42 into children 0, 2 and 5, so it needs six
            // children. Position 43 is skipped.
            GameObject URB2 = GameObject.Find("URB2");

            if (input[40].ToString() == "L")
            {
                URB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[40].ToString() == "U")
            {
                URB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[40].ToString() == "R")
            {
                URB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[40].ToString() == "D")
            {
                URB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[40].ToString() == "B")
            {
                URB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[40].ToString() == "F")
            {
                URB2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 41 goes to child 2 of URB2.
            if (input[41].ToString() == "L")
            {
                URB2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[41].ToString() == "U")
            {
                URB2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[41].ToString() == "R")
            {
                URB2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[41].ToString() == "D")
            {
                URB2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[41].ToString() == "B")
            {
                URB2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[41].ToString() == "F")
            {
                URB2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }

            // Position 42 goes to child 5 of URB2.
            if (input[42].ToString() == "L")
            {
                URB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[42].ToString() == "U")
            {
                URB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[42].ToString() == "R")
            {
                URB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[42].ToString() == "D")
            {
                URB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[42].ToString() == "B")
            {
                URB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[42].ToString() == "F")
            {
                URB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // UBL2 reads positions 44, 45 and 46 into children 0, 5 and 4. Position 47 is skipped.
            GameObject UBL2 = GameObject.Find("UBL2");

            if (input[44].ToString() == "L")
            {
                UBL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[44].ToString() == "U")
            {
                UBL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[44].ToString() == "R")
            {
                UBL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[44].ToString() == "D")
            {
                UBL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[44].ToString() == "B")
            {
                UBL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[44].ToString() == "F")
            {
                UBL2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 45 goes to child 5 of UBL2, ahead of child 4. Within one object, the order
            // in which children are painted does not matter, because each child is set
            // independently.
            if (input[45].ToString() == "L")
            {
                UBL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[45].ToString() == "U")
            {
                UBL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[45].ToString() == "R")
            {
                UBL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[45].ToString() == "D")
            {
                UBL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[45].ToString() == "B")
            {
                UBL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[45].ToString() == "F")
            {
                UBL2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 46 goes to child 4 of UBL2.
            if (input[46].ToString() == "L")
            {
                UBL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[46].ToString() == "U")
            {
                UBL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[46].ToString() == "R")
            {
                UBL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[46].ToString() == "D")
            {
                UBL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[46].ToString() == "B")
            {
                UBL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[46].ToString() == "F")
            {
                UBL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // ULF2 reads positions 48, 49 and 50 into children 0, 4 and 1. All four three-letter
            // objects whose names start with U put their first letter on child 0, as the U
            // two-letter objects do. Position 51 is skipped.
            GameObject ULF2 = GameObject.Find("ULF2");

            if (input[48].ToString() == "L")
            {
                ULF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[48].ToString() == "U")
            {
                ULF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[48].ToString() == "R")
            {
                ULF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[48].ToString() == "D")
            {
                ULF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[48].ToString() == "B")
            {
                ULF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[48].ToString() == "F")
            {
                ULF2.transform.GetChild(0).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 49 goes to child 4 of ULF2.
            if (input[49].ToString() == "L")
            {
                ULF2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[49].ToString() == "U")
            {
                ULF2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[49].ToString() == "R")
            {
                ULF2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[49].ToString() == "D")
            {
                ULF2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[49].ToString() == "B")
            {
                ULF2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[49].ToString() == "F")
            {
                ULF2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // Position 50 goes to child 1 of ULF2.
            if (input[50].ToString() == "L")
            {
                ULF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[50].ToString() == "U")
            {
                ULF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[50].ToString() == "R")
            {
                ULF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[50].ToString() == "D")
            {
                ULF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[50].ToString() == "B")
            {
                ULF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[50].ToString() == "F")
            {
                ULF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }


            // DRF2 reads positions 52, 53 and 54 into children 3, 2 and 1. All four three-letter
            // objects whose names start with D put their first letter on child 3, as the D
            // two-letter objects do. Position 55 is skipped.
            GameObject DRF2 = GameObject.Find("DRF2");

            if (input[52].ToString() == "L")
            {
                DRF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[52].ToString() == "U")
            {
                DRF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[52].ToString() == "R")
            {
                DRF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[52].ToString() == "D")
            {
                DRF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[52].ToString() == "B")
            {
                DRF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[52].ToString() == "F")
            {
                DRF2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }

            // Position 53 goes to child 2 of DRF2.
            if (input[53].ToString() == "L")
            {
                DRF2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[53].ToString() == "U")
            {
                DRF2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[53].ToString() == "R")
            {
                DRF2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[53].ToString() == "D")
            {
                DRF2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[53].ToString() == "B")
            {
                DRF2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[53].ToString() == "F")
            {
                DRF2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }

            // Position 54 goes to child 1 of DRF2, so this object's children are painted in
            // descending order: 3, 2, 1.
            if (input[54].ToString() == "L")
            {
                DRF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);
            }
            if (input[54].ToString() == "U")
            {
                DRF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);
            }
            if (input[54].ToString() == "R")
            {
                DRF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);
            }
            if (input[54].ToString() == "D")
            {
                DRF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);
            }
            if (input[54].ToString() == "B")
            {
                DRF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);
            }
            if (input[54].ToString() == "F")
            {
                DRF2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);
            }

            // DFL2 reads positions 56, 57 and 58 into children 3, 1 and 4, so it needs at least
            // five children. Position 59 is skipped.
            GameObject DFL2 = GameObject.Find("DFL2");

            if (input[56].ToString() == "L")
            {
                DFL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);

            }
            if (input[56].ToString() == "U")
            {
                DFL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);

            }
            if (input[56].ToString() == "R")
            {
                DFL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);

            }
            if (input[56].ToString() == "D")
            {
                DFL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);

            }
            if (input[56].ToString() == "B")
            {
                DFL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);

            }
            if (input[56].ToString() == "F")
            {
                DFL2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);

            }


            // Position 57 goes to child 1 of DFL2.
            if (input[57].ToString() == "L")
            {
                DFL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);

            }
            if (input[57].ToString() == "U")
            {
                DFL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);

            }
            if (input[57].ToString() == "R")
            {
                DFL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);

            }
            if (input[57].ToString() == "D")
            {
                DFL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);

            }
            if (input[57].ToString() == "B")
            {
                DFL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);

            }
            if (input[57].ToString() == "F")
            {
                DFL2.transform.GetChild(1).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);

            }


            // Position 58 goes to child 4 of DFL2.
            if (input[58].ToString() == "L")
            {
                DFL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);

            }
            if (input[58].ToString() == "U")
            {
                DFL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);

            }
            if (input[58].ToString() == "R")
            {
                DFL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);

            }
            if (input[58].ToString() == "D")
            {
                DFL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);

            }
            if (input[58].ToString() == "B")
            {
                DFL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);

            }
            if (input[58].ToString() == "F")
            {
                DFL2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);

            }


            // DLB2 reads positions 60, 61 and 62 into children 3, 4 and 5, so it needs six
            // children. Position 63 is skipped.
            GameObject DLB2 = GameObject.Find("DLB2");

            if (input[60].ToString() == "L")
            {
                DLB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);

            }
            if (input[60].ToString() == "U")
            {
                DLB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);

            }
            if (input[60].ToString() == "R")
            {
                DLB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);

            }
            if (input[60].ToString() == "D")
            {
                DLB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);

            }
            if (input[60].ToString() == "B")
            {
                DLB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);

            }
            if (input[60].ToString() == "F")
            {
                DLB2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);

            }


            // Position 61 goes to child 4 of DLB2.
            if (input[61].ToString() == "L")
            {
                DLB2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);

            }
            if (input[61].ToString() == "U")
            {
                DLB2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);

            }
            if (input[61].ToString() == "R")
            {
                DLB2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);

            }
            if (input[61].ToString() == "D")
            {
                DLB2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);

            }
            if (input[61].ToString() == "B")
            {
                DLB2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);

            }
            if (input[61].ToString() == "F")
            {
                DLB2.transform.GetChild(4).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);

            }


            // Position 62 goes to child 5 of DLB2.
            if (input[62].ToString() == "L")
            {
                DLB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);

            }
            if (input[62].ToString() == "U")
            {
                DLB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);

            }
            if (input[62].ToString() == "R")
            {
                DLB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);

            }
            if (input[62].ToString() == "D")
            {
                DLB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);

            }
            if (input[62].ToString() == "B")
            {
                DLB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);

            }
            if (input[62].ToString() == "F")
            {
                DLB2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);

            }


            // DBR2 reads positions 64, 65 and 66 into children 3, 5 and 2. Index 66 is the highest
            // index read anywhere in the method, which sets the minimum length of input at 67
            // characters. Any characters after index 66 are ignored.
            GameObject DBR2 = GameObject.Find("DBR2");

            if (input[64].ToString() == "L")
            {
                DBR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);

            }
            if (input[64].ToString() == "U")
            {
                DBR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);

            }
            if (input[64].ToString() == "R")
            {
                DBR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);

            }
            if (input[64].ToString() == "D")
            {
                DBR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);

            }
            if (input[64].ToString() == "B")
            {
                DBR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);

            }
            if (input[64].ToString() == "F")
            {
                DBR2.transform.GetChild(3).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);

            }


            // Position 65 goes to child 5 of DBR2.
            if (input[65].ToString() == "L")
            {
                DBR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);

            }
            if (input[65].ToString() == "U")
            {
                DBR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);

            }
            if (input[65].ToString() == "R")
            {
                DBR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);

            }
            if (input[65].ToString() == "D")
            {
                DBR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);

            }
            if (input[65].ToString() == "B")
            {
                DBR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);

            }
            if (input[65].ToString() == "F")
            {
                DBR2.transform.GetChild(5).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);

            }


            // Position 66 goes to child 2 of DBR2. This is the last assignment of the frame,
            // reached only if all 20 lookups succeed and all 48 positions exist.
            if (input[66].ToString() == "L")
            {
                DBR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.74f, 0.21f, 0.8f);

            }
            if (input[66].ToString() == "U")
            {
                DBR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(1f, 0.83f, 0.03f);

            }
            if (input[66].ToString() == "R")
            {
                DBR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.89f, 0.26f, 0.15f);

            }
            if (input[66].ToString() == "D")
            {
                DBR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0f, 0.91f, 0.75f);

            }
            if (input[66].ToString() == "B")
            {
                DBR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.21f, 0.92f, 0.2f);

            }
            if (input[66].ToString() == "F")
            {
                DBR2.transform.GetChild(2).GetComponent<Renderer>().material.color = new Color(0.1f, 0.38f, 0.94f);

            }

        }
    }

    /// <summary>
    /// Public and parameterless, which is the form a Unity UI button's click event accepts. Button
    /// does not re-read OrderCube. It publishes whatever the most recent Update copied, so a change
    /// OrderCube makes after that Update within the same frame is not captured.
    /// </summary>
    public void Button()
    {
        // Set before anything that can throw, so it is true even if M1 or M2 turns out to be
        // unassigned and the rest of the method does not run.
        Special2 = true;


        // Hides both assigned objects. Calling SetActive(false) on an object that is already
        // inactive has no further effect, so calling Button twice does not fail at these lines.
        M1.SetActive(false);
        M2.SetActive(false);

        // Deactivating this object stops Unity from calling its Update. From then on, input and
        // output no longer follow OrderCube, and the painted children keep the colors they were
        // last given. This method still runs to its end after the call.
        this.transform.gameObject.SetActive(false);

        // Assigned after deactivation. Because Update will no longer overwrite input, this
        // snapshot stays the same as the instance field until something reactivates the object.
        RectInput1 = input;
        // output is published alongside input even though Update never uses it for painting.
        // Readers of RectOutput1 get the OrderCube.OutPutC4 value as of the last Update.
        RectOutput1 = output;


    }
}
