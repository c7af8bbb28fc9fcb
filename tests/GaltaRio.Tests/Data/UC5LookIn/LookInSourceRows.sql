-- The look-in source: the test rows plus what the target lacks: the indicator Mortality rate in Percent for the
-- new subgroup value Rural (a Location subgroup) under the new sector Health (in Social), and the province
-- Eastfield with its district Eastbay and a map layer of Eastfield; the unit Rate has no GId.
INSERT INTO UT_Indicator_en (Indicator_NId, Indicator_Name, Indicator_GId, Indicator_Global) VALUES (3, 'Mortality rate', 'MORT', 0);
INSERT INTO UT_Subgroup_en (Subgroup_NId, Subgroup_Name, Subgroup_GId, Subgroup_Type, Subgroup_Order) VALUES (4, 'Rural', 'R', 2, 2);
INSERT INTO UT_Subgroup_Vals_en (Subgroup_Val_NId, Subgroup_Val, Subgroup_Val_GId, Subgroup_Val_Order) VALUES (4, 'Rural', 'R', 4);
INSERT INTO UT_Subgroup_Vals_Subgroup (Subgroup_Val_NId, Subgroup_NId) VALUES (4, 4);
INSERT INTO UT_Indicator_Unit_Subgroup (IUSNId, Indicator_NId, Unit_NId, Subgroup_Val_NId) VALUES (4, 3, 2, 4);
INSERT INTO UT_Indicator_Classifications_en (IC_NId, IC_Parent_NId, IC_GId, IC_Name, IC_Global, IC_Type, IC_Order) VALUES (9, 1, 'HEALTH', 'Health', 0, 'SC', 3);
INSERT INTO UT_Indicator_Classifications_IUS (IC_NId, IUSNId) VALUES (9, 4);
INSERT INTO UT_Area_en (Area_NId, Area_Parent_NId, Area_ID, Area_Name, Area_GId, Area_Level, Area_Global) VALUES
  (7, 1, 'TST003', 'Eastfield', 'TST003', 2, 0),
  (8, 7, 'TST003001', 'Eastbay', 'TST003001', 3, 0);
INSERT INTO UT_Area_Map_Layer (Layer_NId, Layer_Type, Start_Date, End_Date, Update_Timestamp) VALUES (3, 3, '2010-01-01', '2020-12-31', '2021-01-01');
INSERT INTO UT_Area_Map (Area_NId, Layer_NId) VALUES (7, 3);
INSERT INTO UT_Area_Map_Metadata_en (Layer_NId, Layer_Name) VALUES (3, 'TST_EAST_2010');
INSERT INTO UT_Unit_en (Unit_NId, Unit_Name, Unit_GId, Unit_Global) VALUES (3, 'Rate', NULL, 0);
