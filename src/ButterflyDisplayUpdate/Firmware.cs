namespace ButterflyDisplayUpdate
{
    /// <summary>
    /// Holds one firmware image per display variant. Form1.upload sends each image as 2-byte
    /// headers, each followed by 257 bytes, so every image must end with an FF FF header.
    /// </summary>
    class Firmware
    {
        public static string version;

        // Placeholders: the real images are not part of this source, so each holds only the FF FF end header.

        // Flarm Display 2.95 PVC LS020
        public static byte[] FlarmDisplay_295_PVC_LS020 = { 0xFF, 0xFF };

        // Flarm Display 2.95 PVC LPH88
        public static byte[] FlarmDisplay_295_PVC_LPH88 = { 0xFF, 0xFF };

        // Flarm Display 2.95 BDX ALU LS020 WD
        public static byte[] FlarmDisplay_295_BDX_ALU_LS020_WD = { 0xFF, 0xFF };

        // Flarm Display 2.95 BDX ALU LS020
        public static byte[] FlarmDisplay_295_BDX_ALU_LS020 = { 0xFF, 0xFF };

        // Flarm Display 2.95 BDX ALU LPH88 WD
        public static byte[] FlarmDisplay_295_BDX_ALU_LPH88_WD = { 0xFF, 0xFF };

        // Flarm Display 2.95 BD57 ALU LS020 WD
        public static byte[] FlarmDisplay_295_BD57_ALU_LS020_WD = { 0xFF, 0xFF };

        // Flarm Display 2.95 BD57 ALU LS020
        public static byte[] FlarmDisplay_295_BD57_ALU_LS020 = { 0xFF, 0xFF };

        // Flarm Display 2.95 BD57 ALU LPH88 WD
        public static byte[] FlarmDisplay_295_BD57_ALU_LPH88_WD = { 0xFF, 0xFF };

        // Flarm Display 2.95 BD57 ALU LPH88
        public static byte[] FlarmDisplay_295_BD57_ALU_LPH88 = { 0xFF, 0xFF };
    }
}
