/*
 * Turns the colors of 48 UI images into face letters and hands them to a solver when asked. Every
 * frame, Update reads each image's Color, maps it to one of R, U, L, B, F or D, and stores that
 * letter in the lowercase string field paired with the GameObject. Start_Button joins those
 * letters in a fixed order into twelve two-letter groups and eight three-letter groups separated
 * by spaces. It passes that string to RubikSolve.GetResult and writes the answer into text1. The
 * letter fields are the only state the two methods share, so Start_Button always sees whatever the
 * latest Update left there.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

/// <summary>
/// Unity calls Update once per frame on this MonoBehaviour, while Start_Button runs only when
/// something invokes it; the GameObject and Text references come from the Inspector.
/// </summary>
public class Form1 : MonoBehaviour
{
    public Text text;
    /// <summary>
    /// Receives the solver's result, or the empty string when anything in Start_Button's try block
    /// throws.
    /// </summary>
    public Text text1;
    /// <summary>
    /// Holds the last string built for the solver; it is a field so the catch in Start_Button can
    /// log exactly what was passed.
    /// </summary>
    string TB;
    /// <summary>
    /// Each of these 48 objects must be assigned and carry an Image component, because Update reads
    /// GetComponent&lt;Image&gt;().color from every one each frame; a missing object or Image
    /// throws there and skips every later block for that frame. The first 24 fields, whose names
    /// contain a 1, feed the two-letter groups.
    /// </summary>
    public GameObject U2U1;
    public GameObject F0F1;
    public GameObject U1U2;
    public GameObject R1R0;
    public GameObject U0U1;
    public GameObject B2B1;
    public GameObject U1U0;
    public GameObject L1L2;
    public GameObject D2D1;
    public GameObject F2F1;
    public GameObject D1D0;
    public GameObject R1R2;
    public GameObject D0D1;
    public GameObject B0B1;
    public GameObject D1D2;
    public GameObject L1L0;
    public GameObject F1F2;
    public GameObject R2R1;
    public GameObject F1F0;
    public GameObject L2L1;
    public GameObject B1B2;
    public GameObject R0R1;
    public GameObject B1B0;
    public GameObject L0L1;
    /// <summary>
    /// From here down, the fields feed the three-letter groups of TB, three per group, in the same
    /// order that Update and Start_Button use.
    /// </summary>
    public GameObject U2U2;
    public GameObject F0F2;
    public GameObject R2R0;
    public GameObject U0U2;
    public GameObject R0R0;
    public GameObject B2B2;
    public GameObject U0U0;
    public GameObject B2B0;
    public GameObject L0L2;
    public GameObject U2U0;
    public GameObject L2L2;
    public GameObject F0F0;
    public GameObject D2D0;
    public GameObject R2R2;
    public GameObject F2F2;
    public GameObject D2D2;
    public GameObject F2F0;
    public GameObject L2L0;
    public GameObject D0D2;
    public GameObject L0L0;
    public GameObject B0B0;
    public GameObject D0D0;
    public GameObject B0B2;
    public GameObject R0R2;
    /// <summary>
    /// One letter per GameObject above, under the same name in lowercase. Each starts as null and
    /// stays null until its image first shows one of the six colors; C# string concatenation treats
    /// null as empty, so TB then gets a shorter group instead of an exception.
    /// </summary>
    string u2u1;
    string f0f1;
    string u1u2;
    string r1r0;
    string u0u1;
    string b2b1;
    string u1u0;
    string l1l2;
    string d2d1;
    string f2f1;
    string d1d0;
    string r1r2;
    string d0d1;
    string b0b1;
    string d1d2;
    string l1l0;
    string f1f2;
    string r2r1;
    string f1f0;
    string l2l1;
    string b1b2;
    string r0r1;
    string b1b0;
    string l0l1;
    /// <summary>
    /// The letters from here on are consumed three at a time, so u2u2, f0f2 and r2r0 form group 13
    /// and so on to group 20.
    /// </summary>
    string u2u2;
    string f0f2;
    string r2r0;
    string u0u2;
    string r0r0;
    string b2b2;
    string u0u0;
    string b2b0;
    string l0l2;
    string u2u0;
    string l2l2;
    string f0f0;
    string d2d0;
    string r2r2;
    string f2f2;
    string d2d2;
    string f2f0;
    string l2l0;
    string d0d2;
    string l0l0;
    string b0b0;
    string d0d0;
    string b0b2;
    string r0r2;
    /// <summary>
    /// Empty; all reading of the images happens in Update, so nothing needs preparing beforehand.
    /// </summary>
    void Start()
    {
    }
    /// <summary>
    /// Re-reads all 48 image colors every frame, so the letter fields track the images with at most
    /// one frame of delay. Each block runs six independent checks against the same object; the six
    /// colors are all different, so at most one check can match, and when none does, the field
    /// keeps its previous letter.
    /// </summary>
    void Update()
    {
        // The six checks map red to R, (1, 1, 0, 1) to U, (1, 0.7, 0, 1) to L, green to B, blue to
        // F and white to D. For example, an image tinted (1, 0.7, 0, 1) sets u2u1 to "L". u2u1
        // becomes the first character of TB.
        if (U2U1.GetComponent<Image>().color == Color.red) { u2u1 = "R"; }
        if (U2U1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { u2u1 = "U"; }
        if (U2U1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { u2u1="L"; }
        if (U2U1.GetComponent<Image>().color == Color.green) { u2u1 = "B"; }
        if (U2U1.GetComponent<Image>().color == Color.blue) { u2u1 = "F"; }
        if (U2U1.GetComponent<Image>().color == Color.white) { u2u1 = "D"; }

        // f0f1 completes group 1 of TB; a yellow U2U1 and a blue F0F1 give "UF".
        if (F0F1.GetComponent<Image>().color == Color.red) { f0f1 = "R"; }
        if (F0F1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { f0f1 = "U"; }
        if (F0F1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { f0f1="L"; }
        if (F0F1.GetComponent<Image>().color == Color.green) { f0f1 = "B"; }
        if (F0F1.GetComponent<Image>().color == Color.blue) { f0f1 = "F"; }
        if (F0F1.GetComponent<Image>().color == Color.white) { f0f1 = "D"; }

        // u1u2 is the first letter of group 2.
        if (U1U2.GetComponent<Image>().color == Color.red) { u1u2 = "R"; }
        if (U1U2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { u1u2 = "U"; }
        if (U1U2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { u1u2="L"; }
        if (U1U2.GetComponent<Image>().color == Color.green) { u1u2 = "B"; }
        if (U1U2.GetComponent<Image>().color == Color.blue) { u1u2 = "F"; }
        if (U1U2.GetComponent<Image>().color == Color.white) { u1u2 = "D"; }

        // r1r0 completes group 2; a red image here gives "R".
        if (R1R0.GetComponent<Image>().color == Color.red) { r1r0 = "R"; }
        if (R1R0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { r1r0 = "U"; }
        if (R1R0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { r1r0="L"; }
        if (R1R0.GetComponent<Image>().color == Color.green) { r1r0 = "B"; }
        if (R1R0.GetComponent<Image>().color == Color.blue) { r1r0 = "F"; }
        if (R1R0.GetComponent<Image>().color == Color.white) { r1r0 = "D"; }

        // u0u1 opens group 3.
        if (U0U1.GetComponent<Image>().color == Color.red) { u0u1 = "R"; }
        if (U0U1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { u0u1 = "U"; }
        if (U0U1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { u0u1="L"; }
        if (U0U1.GetComponent<Image>().color == Color.green) { u0u1 = "B"; }
        if (U0U1.GetComponent<Image>().color == Color.blue) { u0u1 = "F"; }
        if (U0U1.GetComponent<Image>().color == Color.white) { u0u1 = "D"; }

        // b2b1 completes group 3; green maps to "B".
        if (B2B1.GetComponent<Image>().color == Color.red) { b2b1 = "R"; }
        if (B2B1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { b2b1 = "U"; }
        if (B2B1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { b2b1="L"; }
        if (B2B1.GetComponent<Image>().color == Color.green) { b2b1 = "B"; }
        if (B2B1.GetComponent<Image>().color == Color.blue) { b2b1 = "F"; }
        if (B2B1.GetComponent<Image>().color == Color.white) { b2b1 = "D"; }

        // u1u0 opens group 4.
        if (U1U0.GetComponent<Image>().color == Color.red) { u1u0 = "R"; }
        if (U1U0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { u1u0 = "U"; }
        if (U1U0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { u1u0="L"; }
        if (U1U0.GetComponent<Image>().color == Color.green) { u1u0 = "B"; }
        if (U1U0.GetComponent<Image>().color == Color.blue) { u1u0 = "F"; }
        if (U1U0.GetComponent<Image>().color == Color.white) { u1u0 = "D"; }

        // l1l2 completes group 4; if it is still null, group 4 has only one letter.
        if (L1L2.GetComponent<Image>().color == Color.red) { l1l2 = "R"; }
        if (L1L2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { l1l2 = "U"; }
        if (L1L2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { l1l2="L"; }
        if (L1L2.GetComponent<Image>().color == Color.green) { l1l2 = "B"; }
        if (L1L2.GetComponent<Image>().color == Color.blue) { l1l2 = "F"; }
        if (L1L2.GetComponent<Image>().color == Color.white) { l1l2 = "D"; }

        // d2d1 opens group 5; white maps to "D".
        if (D2D1.GetComponent<Image>().color == Color.red) { d2d1 = "R"; }
        if (D2D1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { d2d1 = "U"; }
        if (D2D1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { d2d1="L"; }
        if (D2D1.GetComponent<Image>().color == Color.green) { d2d1 = "B"; }
        if (D2D1.GetComponent<Image>().color == Color.blue) { d2d1 = "F"; }
        if (D2D1.GetComponent<Image>().color == Color.white) { d2d1 = "D"; }

        // f2f1 completes group 5.
        if (F2F1.GetComponent<Image>().color == Color.red) { f2f1 = "R"; }
        if (F2F1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { f2f1 = "U"; }
        if (F2F1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { f2f1="L"; }
        if (F2F1.GetComponent<Image>().color == Color.green) { f2f1 = "B"; }
        if (F2F1.GetComponent<Image>().color == Color.blue) { f2f1 = "F"; }
        if (F2F1.GetComponent<Image>().color == Color.white) { f2f1 = "D"; }

        // d1d0 opens group 6.
        if (D1D0.GetComponent<Image>().color == Color.red) { d1d0 = "R"; }
        if (D1D0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { d1d0 = "U"; }
        if (D1D0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { d1d0="L"; }
        if (D1D0.GetComponent<Image>().color == Color.green) { d1d0 = "B"; }
        if (D1D0.GetComponent<Image>().color == Color.blue) { d1d0 = "F"; }
        if (D1D0.GetComponent<Image>().color == Color.white) { d1d0 = "D"; }

        // r1r2 completes group 6.
        if (R1R2.GetComponent<Image>().color == Color.red) { r1r2 = "R"; }
        if (R1R2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { r1r2 = "U"; }
        if (R1R2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { r1r2="L"; }
        if (R1R2.GetComponent<Image>().color == Color.green) { r1r2 = "B"; }
        if (R1R2.GetComponent<Image>().color == Color.blue) { r1r2 = "F"; }
        if (R1R2.GetComponent<Image>().color == Color.white) { r1r2 = "D"; }

        // d0d1 opens group 7.
        if (D0D1.GetComponent<Image>().color == Color.red) { d0d1 = "R"; }
        if (D0D1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { d0d1 = "U"; }
        if (D0D1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { d0d1="L"; }
        if (D0D1.GetComponent<Image>().color == Color.green) { d0d1 = "B"; }
        if (D0D1.GetComponent<Image>().color == Color.blue) { d0d1 = "F"; }
        if (D0D1.GetComponent<Image>().color == Color.white) { d0d1 = "D"; }

        // b0b1 completes group 7.
        if (B0B1.GetComponent<Image>().color == Color.red) { b0b1 = "R"; }
        if (B0B1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { b0b1 = "U"; }
        if (B0B1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { b0b1="L"; }
        if (B0B1.GetComponent<Image>().color == Color.green) { b0b1 = "B"; }
        if (B0B1.GetComponent<Image>().color == Color.blue) { b0b1 = "F"; }
        if (B0B1.GetComponent<Image>().color == Color.white) { b0b1 = "D"; }

        // d1d2 opens group 8.
        if (D1D2.GetComponent<Image>().color == Color.red) { d1d2 = "R"; }
        if (D1D2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { d1d2 = "U"; }
        if (D1D2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { d1d2="L"; }
        if (D1D2.GetComponent<Image>().color == Color.green) { d1d2 = "B"; }
        if (D1D2.GetComponent<Image>().color == Color.blue) { d1d2 = "F"; }
        if (D1D2.GetComponent<Image>().color == Color.white) { d1d2 = "D"; }

        // l1l0 completes group 8.
        if (L1L0.GetComponent<Image>().color == Color.red) { l1l0 = "R"; }
        if (L1L0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { l1l0 = "U"; }
        if (L1L0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { l1l0="L"; }
        if (L1L0.GetComponent<Image>().color == Color.green) { l1l0 = "B"; }
        if (L1L0.GetComponent<Image>().color == Color.blue) { l1l0 = "F"; }
        if (L1L0.GetComponent<Image>().color == Color.white) { l1l0 = "D"; }

        // f1f2 opens group 9; blue maps to "F".
        if (F1F2.GetComponent<Image>().color == Color.red) { f1f2 = "R"; }
        if (F1F2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { f1f2 = "U"; }
        if (F1F2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { f1f2="L"; }
        if (F1F2.GetComponent<Image>().color == Color.green) { f1f2 = "B"; }
        if (F1F2.GetComponent<Image>().color == Color.blue) { f1f2 = "F"; }
        if (F1F2.GetComponent<Image>().color == Color.white) { f1f2 = "D"; }

        // r2r1 completes group 9.
        if (R2R1.GetComponent<Image>().color == Color.red) { r2r1 = "R"; }
        if (R2R1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { r2r1 = "U"; }
        if (R2R1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { r2r1="L"; }
        if (R2R1.GetComponent<Image>().color == Color.green) { r2r1 = "B"; }
        if (R2R1.GetComponent<Image>().color == Color.blue) { r2r1 = "F"; }
        if (R2R1.GetComponent<Image>().color == Color.white) { r2r1 = "D"; }

        // f1f0 opens group 10.
        if (F1F0.GetComponent<Image>().color == Color.red) { f1f0 = "R"; }
        if (F1F0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { f1f0 = "U"; }
        if (F1F0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { f1f0="L"; }
        if (F1F0.GetComponent<Image>().color == Color.green) { f1f0 = "B"; }
        if (F1F0.GetComponent<Image>().color == Color.blue) { f1f0 = "F"; }
        if (F1F0.GetComponent<Image>().color == Color.white) { f1f0 = "D"; }

        // l2l1 completes group 10.
        if (L2L1.GetComponent<Image>().color == Color.red) { l2l1 = "R"; }
        if (L2L1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { l2l1 = "U"; }
        if (L2L1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { l2l1="L"; }
        if (L2L1.GetComponent<Image>().color == Color.green) { l2l1 = "B"; }
        if (L2L1.GetComponent<Image>().color == Color.blue) { l2l1 = "F"; }
        if (L2L1.GetComponent<Image>().color == Color.white) { l2l1 = "D"; }

        // b1b2 opens group 11.
        if (B1B2.GetComponent<Image>().color == Color.red) { b1b2 = "R"; }
        if (B1B2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { b1b2 = "U"; }
        if (B1B2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { b1b2="L"; }
        if (B1B2.GetComponent<Image>().color == Color.green) { b1b2 = "B"; }
        if (B1B2.GetComponent<Image>().color == Color.blue) { b1b2 = "F"; }
        if (B1B2.GetComponent<Image>().color == Color.white) { b1b2 = "D"; }

        // r0r1 completes group 11.
        if (R0R1.GetComponent<Image>().color == Color.red) { r0r1 = "R"; }
        if (R0R1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { r0r1 = "U"; }
        if (R0R1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { r0r1="L"; }
        if (R0R1.GetComponent<Image>().color == Color.green) { r0r1 = "B"; }
        if (R0R1.GetComponent<Image>().color == Color.blue) { r0r1 = "F"; }
        if (R0R1.GetComponent<Image>().color == Color.white) { r0r1 = "D"; }

        // b1b0 opens group 12, the last two-letter group.
        if (B1B0.GetComponent<Image>().color == Color.red) { b1b0 = "R"; }
        if (B1B0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { b1b0 = "U"; }
        if (B1B0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { b1b0="L"; }
        if (B1B0.GetComponent<Image>().color == Color.green) { b1b0 = "B"; }
        if (B1B0.GetComponent<Image>().color == Color.blue) { b1b0 = "F"; }
        if (B1B0.GetComponent<Image>().color == Color.white) { b1b0 = "D"; }

        // l0l1 ends the two-letter part of TB; every group after it takes three letters.
        if (L0L1.GetComponent<Image>().color == Color.red) { l0l1 = "R"; }
        if (L0L1.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { l0l1 = "U"; }
        if (L0L1.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { l0l1="L"; }
        if (L0L1.GetComponent<Image>().color == Color.green) { l0l1 = "B"; }
        if (L0L1.GetComponent<Image>().color == Color.blue) { l0l1 = "F"; }
        if (L0L1.GetComponent<Image>().color == Color.white) { l0l1 = "D"; }

        // u2u2 opens group 13, the first three-letter group.
        if (U2U2.GetComponent<Image>().color == Color.red) { u2u2 = "R"; }
        if (U2U2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { u2u2 = "U"; }
        if (U2U2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { u2u2="L"; }
        if (U2U2.GetComponent<Image>().color == Color.green) { u2u2 = "B"; }
        if (U2U2.GetComponent<Image>().color == Color.blue) { u2u2 = "F"; }
        if (U2U2.GetComponent<Image>().color == Color.white) { u2u2 = "D"; }

        // f0f2 is the middle letter of group 13.
        if (F0F2.GetComponent<Image>().color == Color.red) { f0f2 = "R"; }
        if (F0F2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { f0f2 = "U"; }
        if (F0F2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { f0f2="L"; }
        if (F0F2.GetComponent<Image>().color == Color.green) { f0f2 = "B"; }
        if (F0F2.GetComponent<Image>().color == Color.blue) { f0f2 = "F"; }
        if (F0F2.GetComponent<Image>().color == Color.white) { f0f2 = "D"; }

        // r2r0 completes group 13.
        if (R2R0.GetComponent<Image>().color == Color.red) { r2r0 = "R"; }
        if (R2R0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { r2r0 = "U"; }
        if (R2R0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { r2r0="L"; }
        if (R2R0.GetComponent<Image>().color == Color.green) { r2r0 = "B"; }
        if (R2R0.GetComponent<Image>().color == Color.blue) { r2r0 = "F"; }
        if (R2R0.GetComponent<Image>().color == Color.white) { r2r0 = "D"; }

        // u0u2 opens group 14.
        if (U0U2.GetComponent<Image>().color == Color.red) { u0u2 = "R"; }
        if (U0U2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { u0u2 = "U"; }
        if (U0U2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { u0u2="L"; }
        if (U0U2.GetComponent<Image>().color == Color.green) { u0u2 = "B"; }
        if (U0U2.GetComponent<Image>().color == Color.blue) { u0u2 = "F"; }
        if (U0U2.GetComponent<Image>().color == Color.white) { u0u2 = "D"; }

        // r0r0 is the middle letter of group 14.
        if (R0R0.GetComponent<Image>().color == Color.red) { r0r0 = "R"; }
        if (R0R0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { r0r0 = "U"; }
        if (R0R0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { r0r0="L"; }
        if (R0R0.GetComponent<Image>().color == Color.green) { r0r0 = "B"; }
        if (R0R0.GetComponent<Image>().color == Color.blue) { r0r0 = "F"; }
        if (R0R0.GetComponent<Image>().color == Color.white) { r0r0 = "D"; }

        // b2b2 completes group 14.
        if (B2B2.GetComponent<Image>().color == Color.red) { b2b2 = "R"; }
        if (B2B2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { b2b2 = "U"; }
        if (B2B2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { b2b2="L"; }
        if (B2B2.GetComponent<Image>().color == Color.green) { b2b2 = "B"; }
        if (B2B2.GetComponent<Image>().color == Color.blue) { b2b2 = "F"; }
        if (B2B2.GetComponent<Image>().color == Color.white) { b2b2 = "D"; }

        // u0u0 opens group 15.
        if (U0U0.GetComponent<Image>().color == Color.red) { u0u0 = "R"; }
        if (U0U0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { u0u0 = "U"; }
        if (U0U0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { u0u0="L"; }
        if (U0U0.GetComponent<Image>().color == Color.green) { u0u0 = "B"; }
        if (U0U0.GetComponent<Image>().color == Color.blue) { u0u0 = "F"; }
        if (U0U0.GetComponent<Image>().color == Color.white) { u0u0 = "D"; }

        // b2b0 is the middle letter of group 15.
        if (B2B0.GetComponent<Image>().color == Color.red) { b2b0 = "R"; }
        if (B2B0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { b2b0 = "U"; }
        if (B2B0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { b2b0="L"; }
        if (B2B0.GetComponent<Image>().color == Color.green) { b2b0 = "B"; }
        if (B2B0.GetComponent<Image>().color == Color.blue) { b2b0 = "F"; }
        if (B2B0.GetComponent<Image>().color == Color.white) { b2b0 = "D"; }

        // l0l2 completes group 15.
        if (L0L2.GetComponent<Image>().color == Color.red) { l0l2 = "R"; }
        if (L0L2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { l0l2 = "U"; }
        if (L0L2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { l0l2="L"; }
        if (L0L2.GetComponent<Image>().color == Color.green) { l0l2 = "B"; }
        if (L0L2.GetComponent<Image>().color == Color.blue) { l0l2 = "F"; }
        if (L0L2.GetComponent<Image>().color == Color.white) { l0l2 = "D"; }

        // u2u0 opens group 16.
        if (U2U0.GetComponent<Image>().color == Color.red) { u2u0 = "R"; }
        if (U2U0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { u2u0 = "U"; }
        if (U2U0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { u2u0="L"; }
        if (U2U0.GetComponent<Image>().color == Color.green) { u2u0 = "B"; }
        if (U2U0.GetComponent<Image>().color == Color.blue) { u2u0 = "F"; }
        if (U2U0.GetComponent<Image>().color == Color.white) { u2u0 = "D"; }

        // l2l2 is the middle letter of group 16.
        if (L2L2.GetComponent<Image>().color == Color.red) { l2l2 = "R"; }
        if (L2L2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { l2l2 = "U"; }
        if (L2L2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { l2l2="L"; }
        if (L2L2.GetComponent<Image>().color == Color.green) { l2l2 = "B"; }
        if (L2L2.GetComponent<Image>().color == Color.blue) { l2l2 = "F"; }
        if (L2L2.GetComponent<Image>().color == Color.white) { l2l2 = "D"; }

        // f0f0 completes group 16; the catch in Start_Button also logs it on its own.
        if (F0F0.GetComponent<Image>().color == Color.red) { f0f0 = "R"; }
        if (F0F0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { f0f0 = "U"; }
        if (F0F0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { f0f0="L"; }
        if (F0F0.GetComponent<Image>().color == Color.green) { f0f0 = "B"; }
        if (F0F0.GetComponent<Image>().color == Color.blue) { f0f0 = "F"; }
        if (F0F0.GetComponent<Image>().color == Color.white) { f0f0 = "D"; }

        // d2d0 opens group 17.
        if (D2D0.GetComponent<Image>().color == Color.red) { d2d0 = "R"; }
        if (D2D0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { d2d0 = "U"; }
        if (D2D0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { d2d0="L"; }
        if (D2D0.GetComponent<Image>().color == Color.green) { d2d0 = "B"; }
        if (D2D0.GetComponent<Image>().color == Color.blue) { d2d0 = "F"; }
        if (D2D0.GetComponent<Image>().color == Color.white) { d2d0 = "D"; }

        // r2r2 is the middle letter of group 17.
        if (R2R2.GetComponent<Image>().color == Color.red) { r2r2 = "R"; }
        if (R2R2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { r2r2 = "U"; }
        if (R2R2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { r2r2="L"; }
        if (R2R2.GetComponent<Image>().color == Color.green) { r2r2 = "B"; }
        if (R2R2.GetComponent<Image>().color == Color.blue) { r2r2 = "F"; }
        if (R2R2.GetComponent<Image>().color == Color.white) { r2r2 = "D"; }

        // f2f2 completes group 17.
        if (F2F2.GetComponent<Image>().color == Color.red) { f2f2 = "R"; }
        if (F2F2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { f2f2 = "U"; }
        if (F2F2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { f2f2="L"; }
        if (F2F2.GetComponent<Image>().color == Color.green) { f2f2 = "B"; }
        if (F2F2.GetComponent<Image>().color == Color.blue) { f2f2 = "F"; }
        if (F2F2.GetComponent<Image>().color == Color.white) { f2f2 = "D"; }

        // d2d2 opens group 18.
        if (D2D2.GetComponent<Image>().color == Color.red) { d2d2 = "R"; }
        if (D2D2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { d2d2 = "U"; }
        if (D2D2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { d2d2="L"; }
        if (D2D2.GetComponent<Image>().color == Color.green) { d2d2 = "B"; }
        if (D2D2.GetComponent<Image>().color == Color.blue) { d2d2 = "F"; }
        if (D2D2.GetComponent<Image>().color == Color.white) { d2d2 = "D"; }

        // f2f0 is the middle letter of group 18 and is logged by the catch in Start_Button.
        if (F2F0.GetComponent<Image>().color == Color.red) { f2f0 = "R"; }
        if (F2F0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { f2f0 = "U"; }
        if (F2F0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { f2f0="L"; }
        if (F2F0.GetComponent<Image>().color == Color.green) { f2f0 = "B"; }
        if (F2F0.GetComponent<Image>().color == Color.blue) { f2f0 = "F"; }
        if (F2F0.GetComponent<Image>().color == Color.white) { f2f0 = "D"; }

        // l2l0 completes group 18 and is logged by the catch in Start_Button.
        if (L2L0.GetComponent<Image>().color == Color.red) { l2l0 = "R"; }
        if (L2L0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { l2l0 = "U"; }
        if (L2L0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { l2l0="L"; }
        if (L2L0.GetComponent<Image>().color == Color.green) { l2l0 = "B"; }
        if (L2L0.GetComponent<Image>().color == Color.blue) { l2l0 = "F"; }
        if (L2L0.GetComponent<Image>().color == Color.white) { l2l0 = "D"; }

        // d0d2 opens group 19.
        if (D0D2.GetComponent<Image>().color == Color.red) { d0d2 = "R"; }
        if (D0D2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { d0d2 = "U"; }
        if (D0D2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { d0d2="L"; }
        if (D0D2.GetComponent<Image>().color == Color.green) { d0d2 = "B"; }
        if (D0D2.GetComponent<Image>().color == Color.blue) { d0d2 = "F"; }
        if (D0D2.GetComponent<Image>().color == Color.white) { d0d2 = "D"; }

        // l0l0 is the middle letter of group 19.
        if (L0L0.GetComponent<Image>().color == Color.red) { l0l0 = "R"; }
        if (L0L0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { l0l0 = "U"; }
        if (L0L0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { l0l0="L"; }
        if (L0L0.GetComponent<Image>().color == Color.green) { l0l0 = "B"; }
        if (L0L0.GetComponent<Image>().color == Color.blue) { l0l0 = "F"; }
        if (L0L0.GetComponent<Image>().color == Color.white) { l0l0 = "D"; }

        // b0b0 completes group 19.
        if (B0B0.GetComponent<Image>().color == Color.red) { b0b0 = "R"; }
        if (B0B0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { b0b0 = "U"; }
        if (B0B0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { b0b0="L"; }
        if (B0B0.GetComponent<Image>().color == Color.green) { b0b0 = "B"; }
        if (B0B0.GetComponent<Image>().color == Color.blue) { b0b0 = "F"; }
        if (B0B0.GetComponent<Image>().color == Color.white) { b0b0 = "D"; }

        // d0d0 opens group 20, the last group.
        if (D0D0.GetComponent<Image>().color == Color.red) { d0d0 = "R"; }
        if (D0D0.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { d0d0 = "U"; }
        if (D0D0.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { d0d0="L"; }
        if (D0D0.GetComponent<Image>().color == Color.green) { d0d0 = "B"; }
        if (D0D0.GetComponent<Image>().color == Color.blue) { d0d0 = "F"; }
        if (D0D0.GetComponent<Image>().color == Color.white) { d0d0 = "D"; }

        // b0b2 is the middle letter of group 20.
        if (B0B2.GetComponent<Image>().color == Color.red) { b0b2 = "R"; }
        if (B0B2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { b0b2 = "U"; }
        if (B0B2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { b0b2="L"; }
        if (B0B2.GetComponent<Image>().color == Color.green) { b0b2 = "B"; }
        if (B0B2.GetComponent<Image>().color == Color.blue) { b0b2 = "F"; }
        if (B0B2.GetComponent<Image>().color == Color.white) { b0b2 = "D"; }

        // r0r2 is the final character of TB, with no trailing space after it.
        if (R0R2.GetComponent<Image>().color == Color.red) { r0r2 = "R"; }
        if (R0R2.GetComponent<Image>().color == new Color(1f, 1f, 0f, 1f)) { r0r2 = "U"; }
        if (R0R2.GetComponent<Image>().color == new Color(1f, 0.7f, 0f, 1f)) { r0r2="L"; }
        if (R0R2.GetComponent<Image>().color == Color.green) { r0r2 = "B"; }
        if (R0R2.GetComponent<Image>().color == Color.blue) { r0r2 = "F"; }
        if (R0R2.GetComponent<Image>().color == Color.white) { r0r2 = "D"; }
    }
    /// <summary>
    /// Builds the solver input from the letters Update last stored, so a color change made after
    /// the latest frame is not yet included. It then shows the solver's answer in text1.
    /// </summary>
    public void Start_Button()
    {
        try
        {
            // The order here matches the field order in Update. If every image carried the letter
            // that starts its field's name, TB would read "UF UR UB UL DF DR DB DL FR FL BR BL UFR
            // URB UBL ULF DRF DFL DLB DBR": 12×2 + 8×3 = 48 letters plus 19 spaces, 67 characters
            // in all.
            TB = u2u1 + f0f1 + " " + u1u2 + r1r0 + " " + u0u1 + b2b1 + " " + u1u0 + l1l2 + " " + d2d1 + f2f1 + " " + d1d0 + r1r2 + " " + d0d1 + b0b1 + " " + d1d2 + l1l0 + " " + f1f2 + r2r1 + " " + f1f0 + l2l1 + " " + b1b2 + r0r1 + " " + b1b0 + l0l1 + " " + u2u2 + f0f2 + r2r0 + " " + u0u2 + r0r0 + b2b2 + " " + u0u0 + b2b0 + l0l2 + " " + u2u0 + l2l2 + f0f0 + " " + d2d0 + r2r2 + f2f2 + " " + d2d2 + f2f0 + l2l0 + " " + d0d2 + l0l0 + b0b0 + " " + d0d0 + b0b2 + r0r2;
            // Any exception from the solver, for example on a string it cannot parse, lands in the
            // catch below, which clears text1 so no earlier solution stays shown.
            text1.text = RubikSolve.GetResult(TB);
            // Logs the solver's output, read back from text1, only when GetResult returned without
            // throwing.
            Debug.Log(text1.text);
        }
        catch (System.Exception)
        {
            // Clears the result display so text1 never pairs the current colors with an older
            // answer.
            text1.text = "";
            // Logs the exact input the solver received; null letters show up here as shortened
            // groups.
            Debug.Log(TB);
            // These three letters are the third of group 18 (l2l0), the third of group 16 (f0f0)
            // and the middle of group 18 (f2f0).
            Debug.Log(l2l0);
            Debug.Log(f0f0);
            Debug.Log(f2f0);
            // A fixed marker string written after the values, so this failure path can be found in
            // the log.
            Debug.Log("智障错误");
        }
    }
}
