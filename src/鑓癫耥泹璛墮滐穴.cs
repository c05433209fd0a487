public static class 鑓癫耥泹璛墮滐穴
{
    public static 滬陟趁魨磄賳祐鴃 馔洬餶徑鞧鬍渟諌;
}
