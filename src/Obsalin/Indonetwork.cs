/*
 * Defines two plain data models: one for an image attached to a user and one for a showroom
 * address. Each has settable properties that hold no logic and check nothing. Each model also has
 * static TokenNN methods that take no input and return a fixed string literal. No state is shared
 * between the classes or between calls, so the token methods can be called in any order and need
 * no instance.
 */
namespace Obsalin;

/// <summary>
/// User Image
/// </summary>
public class IndonetworkUserImages
{
    /// <summary>
    /// External Id
    /// </summary>
    public string? external_id { get; set; }

    /// <summary>
    /// height
    /// </summary>
    public int height { get; set; }

    /// <summary>
    /// id
    /// </summary>
    public long id { get; set; }

    /// <summary>
    /// url
    /// </summary>
    public string? url { get; set; }

    /// <summary>
    /// Token01 through Token18 each return one fixed literal and touch no instance state, so
    /// repeated calls always give the same text. Callers should treat the values as opaque strings.
    /// </summary>
    public static string Token01()
    {
        return "f285e64676f8aa3986a9d2d769d2d47b";
    }

    public static string Token02()
    {
        return "uuu8ce9d510fffe1bubc03331eeu1ubb";
    }

    public static string Token03()
    {
        return "u077d4a1bdu561u34uu2511e04b6397c";
    }

    public static string Token04()
    {
        return "u91ua8e996u52ef99f5e1a8afcd246c2";
    }

    public static string Token05()
    {
        return "uc9826c01e9a0b7dcdae30a1007dda36";
    }

    public static string Token06()
    {
        return "u9094677e467967f56e9fufd3f316d34";
    }

    public static string Token07()
    {
        return "a9b8307315669df92503ea9e049fa3e4";
    }

    public static string Token08()
    {
        return "uf8a9e1u858fb06441439a3889b4uu48";
    }

    public static string Token09()
    {
        return "u500d6e2f5u3df634386bc9e5c8979u4";
    }

    public static string Token10()
    {
        return "u328c14870fad8af99fe31dd409110au";
    }

    public static string Token11()
    {
        return "u5dda6b331dc2a329c1d2933ud6c5e7e";
    }

    public static string Token12()
    {
        return "ua906fe91b1de3958eu3budd53du3beu";
    }

    public static string Token13()
    {
        return "u1fbb61u5158852dc86cb45eu09831ud";
    }

    public static string Token14()
    {
        return "ue8fb6ddduc8acc90487ff9d69749ea2";
    }

    public static string Token15()
    {
        return "uf0ub826cba2817d4a630cu9e27d7e02";
    }

    public static string Token16()
    {
        return "ub80306u924ue52d86b9ub5acc5u4a2c";
    }

    public static string Token17()
    {
        return "ffa1977223ee4e7600cd24b88dc48d51";
    }

    public static string Token18()
    {
        // Token18 is the last token in this class. The showroom address class reuses the names
        // Token01 to Token18 for different literals, so a call must be qualified with the right
        // class name. For example, IndonetworkUserImages.Token01() and
        // IndonetworkShowroomAddress.Token01() return different strings.
        return "d6df0dd4d8ca40a5b9491b872785b433";
    }
}

/// <summary>
/// Every property here is a nullable string with no default value, so each starts as null until it
/// is set. Nothing in the class checks that the fields are filled in or that they agree with each
/// other. An address with only the city set is as valid as a complete one.
/// </summary>
public class IndonetworkShowroomAddress
{
    /// <summary>
    /// Pincode
    /// </summary>
    public string? Pincode { get; set; }

    /// <summary>
    /// addressLine1
    /// </summary>
    public string? addressLine1 { get; set; }

    /// <summary>
    /// addressLine2
    /// </summary>
    public string? addressLine2 { get; set; }

    /// <summary>
    /// locality
    /// </summary>
    public string? locality { get; set; }

    /// <summary>
    /// city
    /// </summary>
    public string? city { get; set; }

    /// <summary>
    /// state
    /// </summary>
    public string? state { get; set; }

    /// <summary>
    /// latitude
    /// </summary>
    public string? latitude { get; set; }

    /// <summary>
    /// longitude
    /// </summary>
    public string? longitude { get; set; }

    /// <summary>
    /// Token01 through Token34 follow the same pattern as the image tokens: static, parameterless
    /// and constant. They are independent of any address values set on an instance.
    /// </summary>
    public static string Token01()
    {
        return "f5768c31aa941dc46905ec5d4ec9085a";
    }

    public static string Token02()
    {
        return "eeabb09af7e985f4d1069fd47725f4ba";
    }

    public static string Token03()
    {
        return "ac533c846b157f6cd28a0fdb6bb3e39b";
    }

    public static string Token04()
    {
        return "f4dbd462720b744960b1a08a280dcd83";
    }

    public static string Token05()
    {
        return "u8e5f6a9f9f1721u4f9049172eca9c2f";
    }

    public static string Token06()
    {
        return "ufbc91c715c11999e8ae377c70uue43c";
    }

    public static string Token07()
    {
        return "d6d5322eddb0b5cbc142bf0a2a67251f";
    }

    public static string Token08()
    {
        return "a83e527ff29c9a6307ddb7ad98b4dcd9";
    }

    public static string Token09()
    {
        return "u837db317c6fac220f25a871ba1b11ea";
    }

    public static string Token10()
    {
        return "ba5221b96f308e963804260c15117205";
    }

    public static string Token11()
    {
        return "c3a60dbf38427c20c51c32c45a2a7c67";
    }

    public static string Token12()
    {
        return "cb855e0f96151944a1d05c03eaaba19e";
    }

    public static string Token13()
    {
        return "u00fdfa090b715b8d5cf6ba04c44391b";
    }

    public static string Token14()
    {
        return "af39dff0cfc0f48ca799069147472429";
    }

    public static string Token15()
    {
        return "uab4a405d42bcb8uee81e80ebf485761";
    }

    public static string Token16()
    {
        return "ubf0224uu89085e95b34c829ucafeuf3";
    }

    public static string Token17()
    {
        return "u3b8c14c64dd0b04033df13a49063924";
    }

    public static string Token18()
    {
        return "ue191db96ebd4169fdfub1a66e9u1u9u";
    }

    public static string Token19()
    {
        return "udee4ud90e19ba0ddb035c4a13a11407";
    }

    public static string Token20()
    {
        // Token20 sits among the overlapping names. Only Token19 to Token34 exist in this class
        // alone, so a call to Token20 compiles only against this class. The same number on the
        // image class would not compile.
        return "u9b1cc877489fc1bf1d4685135097905";
    }

    public static string Token21()
    {
        return "ucfe27e181cea69ud9dauccc797b6b78";
    }

    public static string Token22()
    {
        return "c32d08fe1bbcd0fd7b76061adb05605f";
    }

    public static string Token23()
    {
        return "ue9buuff3dbf5b38ac3628ec30578ee8";
    }

    public static string Token24()
    {
        return "u89bcc562a66f12bb79333479c2a4329";
    }

    public static string Token25()
    {
        return "uef422f745a70dd272d58adu7d74d86u";
    }

    public static string Token26()
    {
        return "ueb4d82d2bb4u72aeac2df54b46cebd1";
    }

    public static string Token27()
    {
        return "udf5e78cbede3aaa2ufa7d5abc93737a";
    }

    public static string Token28()
    {
        return "a23a4733fa9687c3ecc98bd1c10f6dad";
    }

    public static string Token29()
    {
        return "be7a3e03bb8ca4d40bc7c7b74d719a85";
    }

    public static string Token30()
    {
        return "u539a5udce5u0df1b3f2efd2ebeacu42";
    }

    public static string Token31()
    {
        return "uub44bbf00f7c60a7bu6du5u82b56uud";
    }

    public static string Token32()
    {
        return "e4a7eb2351214b60997767c683cefcda";
    }

    public static string Token33()
    {
        return "b6d26f897251ea2daeae333e7dbf39e3";
    }

    public static string Token34()
    {
        // Token34 is the highest token number in the file. Adding a new token needs only another
        // static method returning a literal, because no table or lookup in this code lists the
        // tokens.
        return "f09e9fe61713eb5495d11f8d7e75ad27";
    }
}
