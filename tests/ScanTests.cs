/*
 * Tests the two camera scanners by having the host show faces given as nine letters, then stepping
 * frames and reading the scanners' static slot fields and on-screen texts. Until steps the host
 * one frame at a time and returns the time taken, so timing rules such as the three-second lockout
 * and the five-second wipe can be checked in seconds. TakePhoto is driven through scene 1 and
 * ReadCamera through its own scene.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The two camera scanners, TakePhoto (scenes 1 and 4) and ReadCamera, reading faces the host shows.</summary>
public class ScanTests
{
    // The faces of a scrambled cube, as seen with the holds of DESIGN.md.
    const string Red = "UFUDRRFFF", Yellow = "LRLLUUDLR", Purple = "DUFLLULDB", Green = "BFBBBBRDF", Cyan = "RUUFDLURD", Blue = "LDBBFBDRR";

    /// <summary>Frames run until done holds (at most max seconds); the seconds they took.</summary>
    static float Until(Func<bool> done, float max = 8)
    {
        // Steps the host one Actions.Frame at a time until done holds or max seconds pass, then
        // asserts done; the result is frames times Frame, so a check taking 30 frames returns 30
        // times Frame.
        int n = 0;
        for (; !done() && n * Actions.Frame < max; n++) Host.Step(Actions.Frame);
        Assert.True(done());
        return n * Actions.Frame;
    }

    /// <summary>A scanner's eight stored slots (1..4, 6..9) of one face, '.' where unread.</summary>
    static string Slots(Type scanner, string face) => string.Concat(new[] { 1, 2, 3, 4, 6, 7, 8, 9 }
        .Select(i => (string)scanner.GetField(face + i).GetValue(null) ?? "."));

    /// <summary>
    /// Drops the centre letter, then each letter's index in LBFDRU, times two, picks its
    /// two-character word; for example R at index 4 takes characters 8 and 9.
    /// </summary>
    static string Words(string face) => string.Join(" ", face.Remove(4, 1).Select(c => "橙色绿色蓝色白色红色黄色".Substring("LBFDRU".IndexOf(c) * 2, 2)));

    [Fact]
    public void TakePhotoReadsTheSixFacesInTurnAndAsksForTheSolveScene()
    {
        Play.Open("1");
        // At the start only the red face's page and prompt are shown, and no face is marked as
        // read.
        Assert.True(Play.Shown("StartImage") && Play.Shown("RedPage") && Play.Shown("NineRed"));
        Assert.False(Play.Shown("YellowPage") || Play.Shown("NineYellow") || Play.Shown("TureRed"));
        Play.Do("click TakePhoto.CloseImage");
        Assert.False(Play.Shown("StartImage"));

        // These parallel arrays follow the scan order R, U, L, B, D, F; the left face's fields are
        // named Left rather than L.
        string[] faces = { Red, Yellow, Purple, Green, Cyan, Blue }, slots = { "R", "U", "Left", "B", "D", "F" };
        string[] pages = { "RedPage", "YellowPage", "OrangePage", "GreenPage", "WhitePage", "BulePage" };
        string[] nines = { "NineRed", "NineYellow", "NinePurple", "NineGreen", "NineBuleGreen", "NineBule" };
        string[] marks = { "TureRed", "TureYellow", "TurePurple", "TureGreen", "TureBuleGreen", "TureBule" };
        for (int k = 0; k < 6; k++)
        {
            Play.Do("show " + faces[k]);
            // Waits until all eight outer slots are filled, then checks them against the shown
            // face without its centre.
            Until(() => !Slots(typeof(TakePhoto), slots[k]).Contains('.'));
            Assert.Equal(faces[k].Remove(4, 1), Slots(typeof(TakePhoto), slots[k]));
            Assert.Equal(Words(faces[k]), Play.Obj("text10").GetComponent<Text>().text);
            // The scan sound has played once per face read so far.
            Assert.Equal(k + 1, Play.Get<TakePhoto>().GetComponent<AudioSource>().playCount);
            Assert.True(Play.Shown(marks[k]));
            // After each face except the last, its prompt is hidden and the next face's prompt and
            // page appear.
            if (k < 5) Assert.True(!Play.Shown(nines[k]) && Play.Shown(nines[k + 1]) && Play.Shown(pages[k + 1]));
        }
        Assert.Equal("scan", Host.scene);
        // The solve scene must load between 1.75 and 1.85 seconds after the last face.
        Assert.InRange(Until(() => Host.scene == "solve"), 1.75f, 1.85f);
    }

    [Fact]
    public void TakePhotoTakesAFaceOnlyInItsTurnAndNotWithin3SecondsOfItsPrompt()
    {
        Play.Open("1");
        int textures = Texture2D.alive;
        // Yellow is shown out of turn, while red is still expected: nothing is stored and
        // Texture2D.alive is unchanged, so frames taken meanwhile are freed.
        Play.Do("show " + Yellow, "wait 3");
        Assert.Equal("........", Slots(typeof(TakePhoto), "U"));
        Assert.Equal(textures, Texture2D.alive);
        Play.Do("show " + Red);
        Until(() => Play.Shown("YellowPage"));
        Play.Do("show " + Yellow);
        // Even with yellow already in view, the read completes 3 to 4 seconds after yellow's page
        // appears.
        Assert.InRange(Until(() => !Slots(typeof(TakePhoto), "U").Contains('.')), 3, 4);
        Assert.Equal(Yellow.Remove(4, 1), Slots(typeof(TakePhoto), "U"));
    }

    [Fact]
    public void TakePhotoKeepsWhatItReadOfAFaceAndWipesAPartReadingAfter5Seconds()
    {
        Play.Open("1");
        // '?' is a sticker that cannot be read: slot 3 stays empty and the other seven are kept.
        Play.Do("show UF?DRRFFF", "wait 1");
        Assert.Equal("UF.DRFFF", Slots(typeof(TakePhoto), "R"));
        // A different face shown for 3 seconds does not overwrite what was already read.
        Play.Do("show BB?BRBBBB", "wait 3");
        Assert.Equal("UF.DRFFF", Slots(typeof(TakePhoto), "R"));
        // The partial reading is wiped 1.5 to 2.5 seconds later, that is 5.5 to 6.5 seconds after
        // the partial face first appeared.
        Assert.InRange(Until(() => TakePhoto.R1 == null), 1.5f, 2.5f);
        Assert.Equal("........", Slots(typeof(TakePhoto), "R"));
        Play.Do("show " + Red, "wait 1");
        Assert.Equal(Red.Remove(4, 1), Slots(typeof(TakePhoto), "R"));
        Assert.True(Play.Shown("YellowPage"));
    }

    // ReadCamera numbers a face's slots by columns from the bottom left of the frame.
    static string AsReadCameraSlots(string face) => string.Concat(new[] { 6, 3, 0, 7, 1, 8, 5, 2 }.Select(i => face[i]));

    [Fact]
    public void ReadCameraReadsTheSixFacesOfAStandardCubeInItsOrder()
    {
        Play.Open("ReadCamera");
        (string face, string slots, string text)[] turns =
            { (Blue, "B", "text"), (Yellow, "U", "text1"), (Red, "R", "text2"), (Cyan, "W", "text3"), (Purple, "O", "text4"), (Green, "G", "text5") };
        // Each face is shown for 6 seconds in ReadCamera's order B, U, R, W, O, G.
        foreach (var (face, slots, _) in turns) Play.Do("show " + face, "wait 6");
        // A seventh, different face follows the sixth before the checks.
        Play.Do("show FFFFBFFFF", "wait 6");
        foreach (var (face, slots, text) in turns)
        {
            // Maps face positions 6, 3, 0, 7, 1, 8, 5, 2 to slots 1 to 4 and 6 to 9, so slot 1
            // gets the face's bottom-left letter.
            string read = AsReadCameraSlots(face);
            Assert.Equal(read, Slots(typeof(ReadCamera), slots));
            // The text lists all nine letters in slot order, with the centre put back at index 4,
            // separated by two spaces.
            Assert.Equal(string.Join("  ", read.Insert(4, face[4].ToString()).ToCharArray()), Play.Obj(text).GetComponent<Text>().text);
        }
    }

    [Fact]
    public void ReadCameraStaysOnAFaceWhileAStickerIsUnreadAndThenHandsOver()
    {
        Play.Open("ReadCamera");
        // With one blue sticker unread, ReadCamera stays on B, so yellow shown afterwards is not
        // stored in U.
        Play.Do("show LDB?FBDRR", "wait 6", "show " + Yellow, "wait 6");
        Assert.Equal(AsReadCameraSlots("LDB?FBDRR").Replace('?', '.'), Slots(typeof(ReadCamera), "B"));
        Assert.Equal("........", Slots(typeof(ReadCamera), "U"));
        // Once blue is complete, 5.5 seconds is enough for each face, and yellow then lands in U
        // while R stays empty.
        Play.Do("show " + Blue, "wait 5.5", "show " + Yellow, "wait 5.5");
        Assert.Equal(AsReadCameraSlots(Blue), Slots(typeof(ReadCamera), "B"));
        Assert.Equal(AsReadCameraSlots(Yellow), Slots(typeof(ReadCamera), "U"));
        Assert.Equal("........", Slots(typeof(ReadCamera), "R"));
    }
}
