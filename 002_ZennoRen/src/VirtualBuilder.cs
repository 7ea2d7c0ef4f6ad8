/*
 * Declares the COM-visible contract that Ruby code calls into C# through, along with the enums and
 * helper interfaces used across that contract. Everything here is declarations only: the interface
 * groups application lifecycle calls, visual-mode and date navigation, image export, task linking,
 * window toggles and selection events. The enums fix explicit numeric values, and some of these
 * numbers cross the interface as plain ints or longs.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using ZennoRen.Properties;

namespace ZennoRen
{
  //This interface processes all Ruby calls from Ruby into our C#
  [System.Runtime.InteropServices.ComVisible(true)]
  public interface ICom
  {
    //Global menu button status calls
    bool IsApplicationLicensed();
    bool IsApplicationLoaded();

    //Global commands
    void LoadApplication(dynamic rubyMainObject);
    void SaveApplication();
    void QuitApplication();
    string GetLanguageManagerString(string str);

    //Visual Model/Virtual Builder Toolbar properties and commands
    int  CurrentVisualMode { get; set; }
    /// <summary>
    /// Dates cross this interface as long values, the same type as the startUnix and endUnix
    /// parameters of CreateImageset.
    /// </summary>
    long CurrentDateTime { get; set; }
    bool GotoPreviousDateTime();
    bool GotoNextDateTime();
    void UpdateVisualModel();
    void GenerateScenes();
    bool DisplayShadows { get; set; }
    bool DisplayDateTime { get; set; }
    bool Display4DText { get; set; }
    long FirstprojectDate();
    long LastProjectDate();

    void CreateImageset2();

    //Image creation
    string CreateImageset(string saveLocation, long startUnix, long endUnix, bool showShadows, bool showDateTime, int width, int height, dynamic[] eye, dynamic[] target, dynamic[] up, bool usesPerspective, double cam_height, double focal_length, int visualMode);

    //Playback controls
    bool IsAutoPlaying { get; set; }

    //Linking commands
    void LinkEntitiesToTasks(string[] suids, string[] guids);
    bool LinkCurrentSelectionToTask(string taskUniqueID);
    bool UnlinkCurrentSelectionFromTask(string taskUniqueID);

    //Selections
    string[] GetAllTaskNamesAndUniqueIDs();
    string[] GetAllCommonTaskNamesAndUniqueIDsForCurrentSelection();

    //Application Settings Window
    bool IsApplicationSettingsWindowVisible();
    void ShowApplicationSettingsWindow();

    //Debug Window
    bool IsDebugWindowVisible();
    void ShowDebugWindow();

    //Calendar Window
    bool IsCalendarWindowVisible();
    void ShowCalendarWindow();

    //Timeline Window
    bool IsTimelineWindowVisible();
    void ShowTimelineWindow();

    //Navigation Window
    bool IsNavigationIntervalSelectorVisible();
    void ShowNavigationIntervalSelector();

    //Movie Generator and Export Imageset Windows
    bool IsMovieGeneratorWindowVisible();
    void ShowMovieGeneratorWindow();
    bool IsExportImageSetWindowVisible();
    void ShowExportImageSetWindow();

    //Copy Scene Camera Window
    bool IsCopySceneCameraWindowVisible();
    void ShowCopySceneCameraWindow();

    //Selection event handlers
    string OnElementAdded(dynamic addedRubyEntity);
    void OnSelectionBulkChange();
    void OnSelectionCleared();

    // this method is to expose to Sketchup variable to the initializer in SketchupImageSetWindows at the first find.
    Sketchup Sketchup { get; }
    void ExportProjectDatabase();
  }

  /// <summary>
  /// Numbering starts at 1, so default(VisualModes) is 0 and is not a named member.
  /// </summary>
  public enum VisualModes
  {
    Sketchup = 1,
    Unlinked = 2,
    Linked4D = 3,
    LinkedChanged = 4,
    Custom = 5
  }

  /// <summary>
  /// Numbering starts at 1, so an uninitialised PhaseStates field holds 0, which no member names.
  /// </summary>
  public enum PhaseStates
  {
    Hidden = 1,
    OriginalMaterial = 2,
    PhaseMaterial = 3
  }

  /// <summary>
  /// Each member is a separate bit, so several can be combined. For example, TaskStarts | TaskEnds
  /// is 2 | 4 = 6, and None (0) means no bit is set.
  /// </summary>
  [Flags]
  public enum NavigationProjectDates
  {
    None = 0,
    Milestones = (1 << 0),
    TaskStarts = (1 << 1),
    TaskEnds = (1 << 2),
  }

  /// <summary>
  /// Not a flags enum, so exactly one interval is chosen at a time; None is 0 and is therefore the
  /// default.
  /// </summary>
  public enum NavigationYearDates
  {
    None = 0,
    Year = 1,
    HalfYear = 2,
    Quarter = 3,
    Month = 4,
    TwoWeeks = 5,
    Week = 6,
    Day = 7,
  }

  /// <summary>
  /// The values line up one-to-one with LengthUnits, so CubicFeet (1) pairs with Feet (1) and
  /// CubicMeters (4) with Meters (4).
  /// </summary>
  public enum VolumeUnits
  {
    CubicInches = 0,
    CubicFeet = 1,
    CubicMillimeters = 2,
    CubicCentimeters = 3,
    CubicMeters = 4
  }

  public enum LengthUnits
  {
    Inches = 0,
    Feet = 1,
    Millimeters = 2,
    Centimeters = 3,
    Meters = 4
  }

  /// <summary>
  /// Unregistered is 0, so it is also the default value of a LicenseType field.
  /// </summary>
  public enum LicenseType
  {
    Unregistered = 0,
    Trial = 1,
    Extended = 2,
    Permanent = 3,
    Moved = 4,
    Expired = 5
  }

  public enum LinkedFileTypes
  {
    MSProject = 1,
    AstaPowerProject = 2,
    PrimaveraP6 = 3
  }

  public enum LinkedFileLocationTypes
  {
    Local = 1,
    Embedded = 2,
    Online = 3,
    Custom = 4
  }


  /// <summary>
  /// Only getters are declared, so callers can read the project, the linked file and the commands
  /// but cannot replace them through this interface.
  /// </summary>
  public interface ILinkedPlanningHelper
  {
    VirtualBuilderProject Project { get; }
    VirtualBuilderLinkedFile LinkedFile { get; }
    Command ImportEntireProjectCommand { get; }
    Command ImportSelectionMultipleToMultipleCommand { get; }
    Command ImportSelectionMultipleToSingleCommand { get; }
    Command UpdateImportedTasksCommand { get; }
    Command LaunchProjectCommand { get; }
  }

  /// <summary>
  /// WriteImage takes a target path and a pixel width and height, and reports its outcome as a
  /// bool.
  /// </summary>
  public interface IRenderEngine
  {
    string Name { get; }
    bool IsInstalled { get; }
    bool WriteImage(string path, int width, int height);
  }

}
