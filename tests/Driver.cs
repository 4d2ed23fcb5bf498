/*
 * Drives the game's screens without a window for the xUnit tests. A module initializer gives the
 * process a fresh HOME before any test runs. Start replaces the current screen, and Step advances
 * one 1/30 s frame: the engine update first, then the screen's activity. Input goes through the
 * cursor's Simulate, so a Tap takes two frames. Lookups read the current screen's fields by name
 * through reflection. Save and Saved write and read the XML save file, and because screens and
 * managers are static shared state, the assembly attribute makes the tests run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using AADn.Entities;
using FlatRedBall;
using FlatRedBall.Gui;
using FlatRedBall.Math;
using FlatRedBall.Screens;
using Microsoft.Xna.Framework;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AADn.Tests
{
    /// <summary>Runs the game's screens without a window, frame by frame, as Game1.Update does.</summary>
    static class Driver
    {
        const float Frame = 1 / 30f;

        /// <summary>HOME points at a new folder, so no test touches a real save file.</summary>
        [ModuleInitializer]
        internal static void UseTemporaryHome()
        {
            // The Guid gives each test process its own folder, so two runs at once never share a
            // save file.
            string home = Path.Combine(Path.GetTempPath(), "aadn-tests-" + Guid.NewGuid());
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
        }

        /// <summary>
        /// SpecialFolderOption.Create makes the personal folder if it does not exist yet, so
        /// SaveFile can be used before the game has written anything.
        /// </summary>
        public static string SaveFile => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), "saveData_storage.xml");

        /// <summary>
        /// Tests call this before Start, so that the screen reads these values when it initializes.
        /// </summary>
        public static void Save(int highestScore, int currentScore, int musicVolume, int effectVolume) =>
            new dataSave { highestScore = highestScore, currentScore = currentScore, musicVolume = musicVolume, effectVolume = effectVolume }.SaveValues(SaveFile);

        public static dataSave Saved()
        {
            // The file is read again on every call, so the result shows the last write by the
            // game; File.OpenRead throws if no save exists yet.
            using (var stream = File.OpenRead(SaveFile))
            {
                return (dataSave)new XmlSerializer(typeof(dataSave)).Deserialize(stream);
            }
        }

        public static Screen Screen => ScreenManager.CurrentScreen;

        public static void Start<T>() where T : Screen
        {
            // The stub's ScreenManager.Start only replaces CurrentScreen, so the previous screen
            // is destroyed here or its Destroy would never run.
            ScreenManager.CurrentScreen?.Destroy();
            ScreenManager.Start(typeof(T));
        }

        public static void Step()
        {
            // Total time stays zero and only the elapsed 1/30 s is passed; the engine update comes
            // before the screen's Activity, so the screen sees this frame's cursor.
            FlatRedBallServices.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(Frame)));
            ScreenManager.Activity();
        }

        public static void Run(float seconds)
        {
            // The float sum of frames can fall just short of the target, so a run can take one
            // step more than seconds × 30; for example, Run(0.3f) can run 10 steps instead of 9.
            for (float t = 0; t < seconds; t += Frame)
            {
                Step();
            }
        }

        /// <summary>Runs until the condition holds, at most the given seconds; false if it never did.</summary>
        public static bool RunUntil(Func<bool> condition, float seconds)
        {
            // The condition is checked before each step and once after the last one, so a
            // condition that already holds costs no step.
            for (float t = 0; t < seconds; t += Frame)
            {
                if (condition())
                {
                    return true;
                }
                Step();
            }
            return condition();
        }

        /// <summary>Button down for one frame, up for the next.</summary>
        public static void Tap(float x, float y)
        {
            // Simulate only takes effect at the next cursor update, so the first Step gives
            // PrimaryPush and the second gives PrimaryClick; afterwards the cursor stays simulated
            // at (x, y) with the button up.
            GuiManager.Cursor.Simulate(x, y, true);
            Step();
            GuiManager.Cursor.Simulate(x, y, false);
            Step();
        }

        public static void TapButton(string name)
        {
            // Several buttons may share a name, and the last one in list order is tapped, which
            // for appended objects is the newest; the tap lands on the centre of its collision
            // box.
            var button = List<Button>("ButtonList").Last(b => b.Name == name);
            Tap(button.Button_collision.X, button.Button_collision.Y);
        }

        public static T Field<T>(object owner, string name)
        {
            // Private fields of base classes are not returned for a derived type, so each type up
            // the chain is searched; a static field is read without an owner.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                {
                    return (T)field.GetValue(field.IsStatic ? null : owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static T Field<T>(string name) => Field<T>(Screen, name);

        /// <summary>
        /// Unlike Field, this looks only at non-public instance fields visible on the screen's own
        /// type; a name that is not found makes GetField return null, and SetValue then throws.
        /// </summary>
        public static void SetField(string name, object value) =>
            Screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Screen, value);

        public static PositionedObjectList<T> List<T>(string name) where T : PositionedObject => Field<PositionedObjectList<T>>(name);

        public static bool Has<T>(string list, string name) where T : PositionedObject => List<T>(list).Any(o => o.Name == name);

        /// <summary>
        /// List.Find gives null when no object has that name.
        /// </summary>
        public static T Named<T>(string list, string name) where T : PositionedObject => List<T>(list).Find(o => o.Name == name);

        /// <summary>
        /// Last throws InvalidOperationException when no word has that name.
        /// </summary>
        public static string Text(string name) => List<Word>("WordList").Last(w => w.Name == name).TextInstanceDisplayText;

        /// <summary>
        /// For jobs that end the process: `dotnet AADn.Tests.dll menu-exit HOME` opens the Menu with
        /// HOME as the home folder, raises the music volume once, then taps Exit and Yes.
        /// </summary>
        static void Main(string[] args)
        {
            // Only args[1] is read. Raising the music once before OK lets the test check that the
            // exit saved the new volume.
            Environment.SetEnvironmentVariable("HOME", args[1]);
            Start<AADn.Screens.Menu>();
            Run(2f);
            TapButton("bt_option");
            TapButton("popup_bt_plus_music");
            TapButton("popup_bt_ok");
            TapButton("bt_exit");
            TapButton("popup_sub_ok_exit");
            Run(10f);
            // This line is only reached if the process is still alive 10 s after Yes was tapped;
            // MenuTests looks for this text in the output.
            Console.WriteLine("still running");
        }
    }
}
