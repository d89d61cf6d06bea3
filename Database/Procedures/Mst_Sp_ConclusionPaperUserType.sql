-- Mst_Sp_ConclusionPaperUserType: the user types that a conclusion paper is
-- for (class ConclusionPaperUserType).

-- @Action: SaveConclusionPaperUserType
INSERT INTO ConclusionPaperUserType (ConclusionPaperID, UserTypeID) VALUES (@ConclusionPaperID, @UserTypeID);

-- @Action: SelectConclusionPaperUserTypeDataByConclusionPaperID
SELECT p.ConclusionPaperUserTypeID, p.ConclusionPaperID, p.UserTypeID, t.UserTypeName
FROM ConclusionPaperUserType p LEFT JOIN UserType t ON t.UserTypeID = p.UserTypeID
WHERE p.ConclusionPaperID = @ConclusionPaperID
ORDER BY p.ConclusionPaperUserTypeID;

-- @Action: DeleteConclusionPaperUserTypeDataByConclusionPaperID
DELETE FROM ConclusionPaperUserType WHERE ConclusionPaperID = @ConclusionPaperID;
