// Stand-in for MFC's types, which the bridge receives only as pointers and never reads.
public struct CObject
{
}

public struct CArchive
{
}

public struct CDumpContext
{
}
