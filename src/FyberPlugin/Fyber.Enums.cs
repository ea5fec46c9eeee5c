namespace FyberPlugin
{
    /// <summary>
    /// Should specify the user’s type of internet connectivity. Used for filtering purposes.
    /// </summary>
    public enum UserConnection
    {
        wifi,
        three_g,
    }

    /// <summary>
    /// Should specify the user’s education level. Used for filtering purposes.
    /// </summary>
    public enum UserEducation
    {
        other,
        none,
        high_school,
        in_college,
        some_college,
        associates,
        bachelors,
        masters,
        doctorate,
    }

    /// <summary>
    /// Should specify the user’s ethnicity. Used for filtering purposes.
    /// </summary>
    public enum UserEthnicity
    {
        asian,
        black,
        hispanic,
        indian,
        middle_eastern,
        native_american,
        pacific_islander,
        white,
        other,
    }

    /// <summary>
    /// Should specify the user’s gender. Used for filtering purposes.
    /// </summary>
    public enum UserGender
    {
        male,
        female,
        other,
    }

    /// <summary>
    /// Should specify the user’s current marital status. Used for filtering purposes.
    /// </summary>
    public enum UserMaritalStatus
    {
        single,
        relationship,
        married,
        divorced,
        engaged,
    }

    /// <summary>
    /// Should specify the user’s sexual orientation. Used for filtering purposes.
    /// </summary>
    public enum UserSexualOrientation
    {
        straight,
        bisexual,
        gay,
        unknown,
    }
}
