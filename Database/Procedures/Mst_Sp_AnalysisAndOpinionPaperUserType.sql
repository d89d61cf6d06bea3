-- Mst_Sp_AnalysisAndOpinionPaperUserType: the user types that an analysis and opinion paper is
-- for (class AnalysisAndOpinionPaperUserType).

-- @Action: SaveAnalysisAndOpinionPaperUserType
INSERT INTO AnalysisAndOpinionPaperUserType (AnalysisAndOpinionPaperID, UserTypeID) VALUES (@AnalysisAndOpinionPaperID, @UserTypeID);

-- @Action: SelectAnalysisAndOpinionPaperUserTypeDataByAnalysisAndOpinionPaperID
SELECT p.AnalysisAndOpinionPaperUserTypeID, p.AnalysisAndOpinionPaperID, p.UserTypeID, t.UserTypeName
FROM AnalysisAndOpinionPaperUserType p LEFT JOIN UserType t ON t.UserTypeID = p.UserTypeID
WHERE p.AnalysisAndOpinionPaperID = @AnalysisAndOpinionPaperID
ORDER BY p.AnalysisAndOpinionPaperUserTypeID;

-- @Action: DeleteAnalysisAndOpinionPaperUserTypeDataByAnalysisAndOpinionPaperID
DELETE FROM AnalysisAndOpinionPaperUserType WHERE AnalysisAndOpinionPaperID = @AnalysisAndOpinionPaperID;
