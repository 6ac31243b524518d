// outcome of a line of sight analysis: clear, or blocked at a hex for a reason
public class LOSAnalysisResult
{
    // 0 when the LOS is clear, else the code of the reason it is blocked
    public int losStatus;
    public HexLocation blockingHexLoc;
    public string blockingReason;

    public static LOSAnalysisResult MakeBlockedLOSAnalysisResult(int theLOSStatus, HexLocation theBlockingHexLoc, string theBlockingReason)
    {
        LOSAnalysisResult result = new LOSAnalysisResult();

        result.losStatus = theLOSStatus;
        result.blockingHexLoc = theBlockingHexLoc;
        result.blockingReason = theBlockingReason;
        return result;
    }
}
