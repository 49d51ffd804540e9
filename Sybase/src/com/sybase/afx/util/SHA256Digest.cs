namespace com.sybase.afx.util{public abstract class SHA256Digest{public static byte[] Encode(byte[] data){return null;}public SHA256Digest FinishInit(){return this;}}}
