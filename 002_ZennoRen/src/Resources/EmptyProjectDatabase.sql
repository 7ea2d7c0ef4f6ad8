-- Schema of the EmptyProjectDatabase template (Properties.Resources.EmptyProjectDatabase).
-- VirtualBuilderProject writes the template to a temporary file on a load without saved data and
-- at the start of every Save, and fills it from there. All tables ship empty.
-- Column order matters where the code reads a "Select *" row by position (FromDataRow).
-- Every value arrives from the code as a string; the declared types only set SQLite's affinity.
-- Regenerate the .db with make_databases.py.

-- SettingsProvider(_database, "ProjectSettings") in VirtualBuilderProject.
CREATE TABLE ProjectSettings (
    Key   TEXT,
    Value TEXT
);

-- SettingsProvider(_project.Database, "VisualDateManagerSettings") in VirtualBuilderVisualDateManager.
CREATE TABLE VisualDateManagerSettings (
    Key   TEXT,
    Value TEXT
);

-- VirtualBuilderTask.ToDataRow/FromDataRow/insert/update; VirtualBuilderTaskCollection.Load:
--   Select * from VirtualBuilderTasks where Length(ParentTaskGuid) < 1 order by TableIndex
--   Select * from VirtualBuilderTasks where ParentTaskGuid = "<guid>" order by TableIndex
CREATE TABLE VirtualBuilderTasks (
    Guid                       TEXT,     -- 0
    Title                      TEXT,     -- 1
    StartDateAsTicks           INTEGER,  -- 2  DateTime.Ticks
    EndDateAsTicks             INTEGER,  -- 3  DateTime.Ticks
    IsMilestone                TEXT,     -- 4  "True"/"False"
    LinkedEntitiesSuids        TEXT,     -- 5  comma-separated Guids, "" when none
    TableIndex                 INTEGER,  -- 6  position among siblings; sorted on
    IsLocked                   TEXT,     -- 7  "True"/"False"
    Description                TEXT,     -- 8
    TaskTypeGuid               TEXT,     -- 9
    ParentTaskGuid             TEXT,     -- 10 "" for top-level tasks
    ScheduledFileGuid          TEXT,     -- 11
    ScheduledUniqueIds         TEXT,     -- 12 comma-separated, "" when none
    IsScheduled                TEXT,     -- 13 "True"/"False"
    InformationNodeAnchorPoint TEXT      -- 14 "x,y,z" integers
);

-- VirtualBuilderTaskType.ToDataRow/FromDataRow/insert/update; VirtualBuilderTaskTypeCollection.Load:
--   Select * from VirtualBuilderTaskTypes
CREATE TABLE VirtualBuilderTaskTypes (
    Guid              TEXT,     -- 0
    Name              TEXT,     -- 1  read with a (string) cast
    PrePhaseState     INTEGER,  -- 2  PhaseStates as int
    ActivePhaseState  INTEGER,  -- 3
    PostPhaseState    INTEGER,  -- 4
    ChangedPhaseState INTEGER   -- 5
);

-- VirtualBuilderLinkedFile.ToDataRow/FromDataRow/insert/update; VirtualBuilderLinkedFileCollection.Load:
--   Select * from VirtualBuilderLinkedFiles
CREATE TABLE VirtualBuilderLinkedFiles (
    Guid             TEXT,     -- 0
    FileType         INTEGER,  -- 1  LinkedFileTypes as int
    FileLocationType INTEGER,  -- 2  LinkedFileLocationTypes as int
    Path             TEXT      -- 3
);
