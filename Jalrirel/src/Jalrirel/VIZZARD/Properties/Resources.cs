/*
 * Supplies the program's named bitmaps and icons through static read-only properties that build
 * each image on demand. Bitmap properties call Blank with the edge length in pixels, so every read
 * allocates a new square 32-bit ARGB image. Icon properties call BlankIcon, which writes a
 * one-image 16x16 .ico file into memory and parses it back into an Icon. No state is shared
 * between calls, so properties may be read in any order. Each returned object belongs to the
 * caller, who is responsible for disposing it.
 */
using System.Drawing;

namespace Jalrirel.VIZZARD.Properties
{
    /// <summary>
    /// The program's images and icons, looked up by name. The art itself is not part of the
    /// source: each name gives a blank (transparent) image of the size its name says, a fresh
    /// copy on every read as a generated resource class does.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// There is no instance state, and every image is reached through a static property, so an
        /// instance is not needed to read any of them.
        /// </summary>
        internal Resources()
        {
        }

        /// <summary>
        /// Returns a size-by-size bitmap. Format32bppArgb keeps an alpha channel, so the new
        /// zero-filled pixels come out transparent rather than black. A size of zero or less makes
        /// the Bitmap constructor throw.
        /// </summary>
        private static Bitmap Blank(int size)
        {
            return new Bitmap(size, size, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }

        /// <summary>A blank 16x16 32-bit icon, written as an .ico stream (one image, all transparent).</summary>
        private static Icon BlankIcon()
        {
            const int size = 16;
            // These are the byte counts of the .ico image block, worked for size 16. The colour
            // (XOR) data is 16 x 16 pixels x 4 bytes = 1024. The 1-bit AND mask needs 2 bytes per
            // 16-pixel row, padded to a 4-byte boundary, so 16 rows x 4 = 64. Adding the 40-byte
            // BITMAPINFOHEADER gives imageBytes = 1128. The size * 4 mask formula only holds while
            // a row fits in 32 bits, so a size above 32 needs it changed.
            int xorBytes = size * size * 4;
            int andBytes = size * 4;
            int imageBytes = 40 + xorBytes + andBytes;
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(stream))
            {
                // ICONDIR
                writer.Write((short)0); writer.Write((short)1); writer.Write((short)1);
                // ICONDIRENTRY
                writer.Write((byte)size); writer.Write((byte)size); writer.Write((byte)0); writer.Write((byte)0);
                // Planes 1 and 32 bits per pixel come first. Then come the image block length
                // (1128) and its file offset, 6 + 16 = 22, which lies right after the 6-byte
                // ICONDIR and this single 16-byte entry.
                writer.Write((short)1); writer.Write((short)32); writer.Write(imageBytes); writer.Write(6 + 16);
                // BITMAPINFOHEADER (height counts the colour and the mask rows)
                writer.Write(40); writer.Write(size); writer.Write(size * 2); writer.Write((short)1); writer.Write((short)32);
                // Compression 0 means uncompressed, and the image data size is 1024 + 64 = 1088.
                // The four remaining fields are zero resolution and palette counts.
                writer.Write(0); writer.Write(xorBytes + andBytes); writer.Write(0); writer.Write(0); writer.Write(0); writer.Write(0);
                // The colour data is all zero bytes, so every ARGB pixel has alpha 0.
                writer.Write(new byte[xorBytes]);
                byte[] mask = new byte[andBytes];
                // Every AND mask bit is set to 1, which marks each pixel transparent for renderers
                // that use the mask instead of the alpha channel.
                for (int i = 0; i < mask.Length; i++) mask[i] = 0xFF;
                writer.Write(mask);
                // Flushing before rewinding puts any buffered writer bytes into the stream.
                // Position must return to 0 because Icon reads from the current position, and
                // reading from the end would find no data.
                writer.Flush();
                stream.Position = 0;
                // The Icon is built before the using blocks dispose the writer and the stream.
                return new Icon(stream);
            }
        }
        /// <summary>
        /// Every bitmap property calls Blank on each read, so two reads of the same name return two
        /// distinct objects, and a reference comparison between them is always false.
        /// </summary>
        internal static Bitmap Camera { get { return Blank(16); } }
        internal static Bitmap Contorl_Export_16x16 { get { return Blank(16); } }
        internal static Bitmap Contorl_모델비교_16 { get { return Blank(16); } }
        internal static Bitmap Control_Add_16x16 { get { return Blank(16); } }
        internal static Bitmap Control_Delete_16x16 { get { return Blank(16); } }
        internal static Bitmap Control_Group_16x16 { get { return Blank(16); } }
        internal static Bitmap Control_Recurrence_16x16 { get { return Blank(16); } }
        internal static Bitmap Control_Remove_16x16 { get { return Blank(16); } }
        internal static Bitmap Control_import_16x16 { get { return Blank(16); } }
        internal static Bitmap Control_공통_모두보이기_16 { get { return Blank(16); } }
        internal static Bitmap Control_공통_모두숨기기_16 { get { return Blank(16); } }
        internal static Bitmap Control_공통_보이기_16 { get { return Blank(16); } }
        internal static Bitmap Control_공통_숨기기_16 { get { return Blank(16); } }
        internal static Bitmap Control_공통_이름바꾸기_16 { get { return Blank(16); } }
        internal static Bitmap Control_공통_주석보기_16 { get { return Blank(16); } }
        internal static Bitmap Control_공통_주석삭제_16 { get { return Blank(16); } }
        internal static Bitmap Control_공통_주석수정_16 { get { return Blank(16); } }
        internal static Bitmap Control_공통_주석추가_16 { get { return Blank(16); } }
        internal static Bitmap Control_공통_편집_16 { get { return Blank(16); } }
        internal static Bitmap Control_모델비교_이동간_중복간섭_제외_16 { get { return Blank(16); } }
        internal static Bitmap Control_모델트리항목1_16 { get { return Blank(16); } }
        internal static Bitmap Control_모델트리항목2_16 { get { return Blank(16); } }
        internal static Bitmap Control_삽입_16 { get { return Blank(16); } }
        internal static Bitmap Control_스냅샷_장면그리기_16 { get { return Blank(16); } }
        internal static Bitmap Control_스냅샷_장면그리기취소_16 { get { return Blank(16); } }
        internal static Bitmap Control_시간반전_16 { get { return Blank(16); } }
        internal static Bitmap Control_애니메이션_플레이_반복재생_16 { get { return Blank(16); } }
        internal static Bitmap Control_애니메이션_플레이_시작_16 { get { return Blank(16); } }
        internal static Bitmap Control_연속추가_16 { get { return Blank(16); } }
        internal static Bitmap Control_이미지제거_16 { get { return Blank(16); } }
        internal static Bitmap Control_이미지추가_16 { get { return Blank(16); } }
        internal static Bitmap Control_전체보기_16 { get { return Blank(16); } }
        internal static Bitmap Control_피벗설정_16 { get { return Blank(16); } }
        internal static Bitmap Control_필터초기화_16 { get { return Blank(16); } }
        internal static Bitmap IDB_2D_TOOLBAR_ANGLE_16_1 { get { return Blank(16); } }
        internal static Bitmap IDB_2D_TOOLBAR_ANGLE_16_2 { get { return Blank(16); } }
        internal static Bitmap IDB_2D_TOOLBAR_AREA_16_1 { get { return Blank(16); } }
        internal static Bitmap IDB_2D_TOOLBAR_AREA_16_2 { get { return Blank(16); } }
        internal static Bitmap IDB_2D_TOOLBAR_DISTANCE_16_1 { get { return Blank(16); } }
        internal static Bitmap IDB_2D_TOOLBAR_DISTANCE_16_2 { get { return Blank(16); } }
        internal static Bitmap IDB_2D_TOOLBAR_GENERAL_16_4 { get { return Blank(16); } }
        internal static Bitmap IDB_2D_TOOLBAR_GENERAL_16_5 { get { return Blank(16); } }
        internal static Bitmap IDB_2D_TOOLBAR_GENERAL_16_6 { get { return Blank(16); } }
        /// <summary>
        /// Names ending in 24 pass 24 to Blank, giving a 24x24 image.
        /// </summary>
        internal static Bitmap IDB_2D_TOOLBAR_GENERAL_24_1 { get { return Blank(24); } }
        internal static Bitmap IDB_2D_TOOLBAR_MEASURE_AXIS24 { get { return Blank(24); } }
        internal static Bitmap IDB_2D_TOOLBAR_VISUALNOTE24 { get { return Blank(24); } }
        internal static Bitmap Key { get { return Blank(16); } }
        internal static Bitmap NewFolderSmall { get { return Blank(16); } }
        internal static Bitmap ProcessKey { get { return Blank(16); } }
        internal static Bitmap Ribbon_SaveAs_16x16 { get { return Blank(16); } }
        /// <summary>
        /// Icon properties always return the 16x16 icon from BlankIcon, which is rebuilt on every
        /// read like the bitmaps.
        /// </summary>
        internal static Icon TELNEDOR { get { return BlankIcon(); } }
        internal static Bitmap TextBox2_16x16 { get { return Blank(16); } }
        internal static Icon VIZZARD { get { return BlankIcon(); } }
        /// <summary>
        /// Names ending in 32 pass 32 to Blank and get a 32x32 bitmap.
        /// </summary>
        internal static Bitmap _2D노트_32 { get { return Blank(32); } }
        internal static Bitmap _2D도면비교_16 { get { return Blank(16); } }
        internal static Bitmap _2D점무한선길이_16 { get { return Blank(16); } }
        internal static Bitmap _2D점점x방향길이_16 { get { return Blank(16); } }
        internal static Bitmap _2D점점y방향길이_16 { get { return Blank(16); } }
        internal static Icon _3DFastView { get { return BlankIcon(); } }
        internal static Bitmap _ISO_32 { get { return Blank(32); } }
        /// <summary>
        /// Names without a size suffix get 16 pixels.
        /// </summary>
        internal static Bitmap afterframe { get { return Blank(16); } }
        internal static Bitmap afterkey { get { return Blank(16); } }
        internal static Bitmap beforeframe { get { return Blank(16); } }
        internal static Bitmap beforekey { get { return Blank(16); } }
        internal static Bitmap cameraKey { get { return Blank(16); } }
        internal static Bitmap cameraplay { get { return Blank(16); } }
        internal static Bitmap finish { get { return Blank(16); } }
        internal static Bitmap forward { get { return Blank(16); } }
        internal static Bitmap history { get { return Blank(16); } }
        internal static Bitmap note_new { get { return Blank(16); } }
        internal static Bitmap pan { get { return Blank(16); } }
        internal static Bitmap pause { get { return Blank(16); } }
        internal static Bitmap play { get { return Blank(16); } }
        internal static Bitmap repeat { get { return Blank(16); } }
        internal static Bitmap rewind { get { return Blank(16); } }
        internal static Bitmap select { get { return Blank(16); } }
        internal static Bitmap 단면사용_16 { get { return Blank(16); } }
        internal static Bitmap 모델트리_32 { get { return Blank(32); } }
        internal static Bitmap 모두삭제_16 { get { return Blank(16); } }
        internal static Bitmap 반지름측정_24 { get { return Blank(24); } }
        internal static Bitmap 사각형_16 { get { return Blank(16); } }
        internal static Bitmap 사용자뷰_생성_16 { get { return Blank(16); } }
        internal static Bitmap 선길이_24 { get { return Blank(24); } }
        internal static Bitmap 선택삭제_16 { get { return Blank(16); } }
        internal static Bitmap 선택상자_32 { get { return Blank(32); } }
        internal static Bitmap 선택취소_32 { get { return Blank(32); } }
        internal static Bitmap 연속된선길이_16 { get { return Blank(16); } }
        internal static Bitmap 원_16 { get { return Blank(16); } }
        internal static Bitmap 원주측정_16 { get { return Blank(16); } }
        internal static Bitmap 정렬_16 { get { return Blank(16); } }
        internal static Bitmap 지름측정_24 { get { return Blank(24); } }
        internal static Bitmap 직선_16 { get { return Blank(16); } }
        internal static Bitmap 화살표_16 { get { return Blank(16); } }
        /// <summary>
        /// Nothing checks a name against its pixel size, so a new entry must pass Blank the size
        /// that its suffix states.
        /// </summary>
        internal static Bitmap 확대_16 { get { return Blank(16); } }
    }
}
