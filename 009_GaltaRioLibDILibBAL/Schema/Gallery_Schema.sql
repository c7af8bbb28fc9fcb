-- The gallery database: the presentations saved to the gallery (GalleryDBBuild) and their search keywords
-- (GallerySearch). In the SQLite form that Access files take where DIConnection.AccessFileProvider is set
-- (under Mono); run it on an empty file.
CREATE TABLE Presentation (
  Pres_NId INTEGER PRIMARY KEY AUTOINCREMENT,
  Pres_FileName VARCHAR(255) NOT NULL,
  Pres_Type INTEGER NOT NULL,
  Pres_Title VARCHAR(255),
  Pres_Folder VARCHAR(255)
);
CREATE TABLE Keyword (
  Pres_NId INTEGER NOT NULL REFERENCES Presentation (Pres_NId),
  Keyword_Text VARCHAR(255) NOT NULL
);
CREATE INDEX IX_Keyword_Pres_NId ON Keyword (Pres_NId);
